// Stand-in for Android's own resource ids (android.R / Android.Resource): the few system ids and
// attributes the app names, with the platform's published values.
namespace Android
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int Content = 0x01020002;
			public const int Home = 0x0102002c;
			public const int TabHost = 0x01020012;
			public const int Tabs = 0x01020013;
		}

		public partial class Attribute
		{
			public const int StateChecked = 0x010100a0;
			public const int StateEnabled = 0x0101009e;
			public const int StateFocused = 0x0101009c;
			public const int StatePressed = 0x010100a7;
			public const int StateSelected = 0x010100a1;
		}

		/// <summary>Resolves "@android:type/name" references of layout files.</summary>
		internal static int LookupSystem (string type, string name)
		{
			if (type != "id")
				return 0;
			switch (name) {
			case "content": return Id.Content;
			case "home": return Id.Home;
			case "tabhost": return Id.TabHost;
			case "tabs": return Id.Tabs;
			}
			return 0;
		}
	}
}
