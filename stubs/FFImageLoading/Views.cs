// Stand-in for FFImageLoading's Android views: FFImageLoading.Cross.MvxCachedImageView (the MvvmCross-bindable cached
// image view) and FFImageLoading.Transformations.CircleTransformation. The view loads nothing: its bound ImageUrl is
// kept, its transformations are kept, and it shows whatever image the app sets on it directly.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using FFImageLoading.Work;

namespace FFImageLoading.Cross
{
	public partial class MvxCachedImageView : ImageView
	{
		public MvxCachedImageView (Context context) : base (context) { }

		public MvxCachedImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public MvxCachedImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public List<ITransformation> Transformations { get; set; } = new List<ITransformation> ();

		/// <summary>The image to show (bound from layouts); it is kept (the launcher shows it), and nothing is loaded.</summary>
		public string ImageUrl { get; set; }

		internal override string StandInDescribe () => string.IsNullOrEmpty (ImageUrl) ? base.StandInDescribe () : "url=" + ImageUrl;

		/// <summary>Whether an image load is running: never, as nothing is loaded.</summary>
		public bool IsLoading => false;

		/// <summary>Raised when IsLoading changes; it never changes here.</summary>
		public event EventHandler IsLoadingChanged {
			add { }
			remove { }
		}

		/// <summary>Called with each load before it starts, to adjust it; no load starts here.</summary>
		protected virtual void SetupOnBeforeImageLoading (TaskParameter imageLoader)
		{
		}
	}
}

namespace FFImageLoading.Views
{
	// 012's MvxCircleImageView imports this namespace but names no type of it.
	static class NamespaceHolder
	{
	}
}

namespace FFImageLoading.Transformations
{
	/// <summary>Crops a loaded image to a circle with an optional border.</summary>
	public partial class CircleTransformation : ITransformation
	{
		public CircleTransformation () : this (0, null) { }

		public CircleTransformation (double borderSize, string borderHexColor)
		{
			BorderSize = borderSize;
			BorderHexColor = borderHexColor;
		}

		public double BorderSize { get; set; }

		public string BorderHexColor { get; set; }
	}
}
