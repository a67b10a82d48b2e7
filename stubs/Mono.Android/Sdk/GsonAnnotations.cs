// Stand-in for the Gson annotations binding (GoogleGson.Annotations.SerializedName): the JSON name of a field.
using System;

namespace GoogleGson.Annotations
{
	[AttributeUsage (AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed partial class SerializedNameAttribute : Attribute
	{
		/// <summary>The name of the field in JSON.</summary>
		public string Value { get; set; }
	}
}
