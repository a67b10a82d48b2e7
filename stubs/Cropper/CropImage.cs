// Stand-in for the Android Image Cropper binding (Com.Theartofdev.Edmodo.Cropper: CropImage with its ActivityBuilder
// and ActivityResult, CropImageView.Guidelines, and the cropper's screen). The screen shows the picture's crop window,
// which starts over the whole picture (with padding 0 as 012 asks); "Crop" returns that window's picture, "Cancel" or
// Back returns cancelled. No drawing or dragging of the window exists here, so a crop is the whole picture.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Com.Theartofdev.Edmodo.Cropper
{
	[Register ("com/theartofdev/edmodo/cropper/CropImage", DoNotGenerateAcw = true)]
	public sealed partial class CropImage : Java.Lang.Object
	{
		/// <summary>The request code the cropper's screen is started with.</summary>
		public const int CropImageActivityRequestCode = 203;

		internal const string ExtraSource = "CROP_IMAGE_EXTRA_SOURCE";
		internal const string ExtraResult = "CROP_IMAGE_EXTRA_RESULT";

		CropImage () { }

		/// <summary>Starts describing a crop of the picture at the given uri.</summary>
		public static ActivityBuilder Builder (Android.Net.Uri uri) => new ActivityBuilder (uri);

		/// <summary>The result the cropper's screen returned in its result intent; null when there is none.</summary>
		public static ActivityResult GetActivityResult (Intent data) =>
			data?.GetParcelableExtra (ExtraResult) as ActivityResult;

		[Register ("com/theartofdev/edmodo/cropper/CropImage$ActivityBuilder", DoNotGenerateAcw = true)]
		public sealed partial class ActivityBuilder : Java.Lang.Object
		{
			readonly Android.Net.Uri source;
			float paddingRatio = 0.1f;
			CropImageView.Guidelines guidelines = CropImageView.Guidelines.OnTouch;

			internal ActivityBuilder (Android.Net.Uri source)
			{
				this.source = source;
			}

			public ActivityBuilder SetInitialCropWindowPaddingRatio (float ratio)
			{
				paddingRatio = ratio;
				return this;
			}

			public ActivityBuilder SetGuidelines (CropImageView.Guidelines value)
			{
				guidelines = value;
				return this;
			}

			/// <summary>Starts the cropper's screen for a result (request code CropImageActivityRequestCode).</summary>
			public void Start (Activity activity)
			{
				var intent = new Intent (activity, typeof (CropImageActivity));
				intent.PutExtra (ExtraSource, source?.ToString ());
				intent.PutExtra ("CROP_IMAGE_EXTRA_PADDING_RATIO", (double) paddingRatio);
				intent.PutExtra ("CROP_IMAGE_EXTRA_GUIDELINES", guidelines.ToString ());
				activity.StartActivityForResult (intent, CropImageActivityRequestCode);
			}
		}

		/// <summary>The outcome of a crop: the uri of the cropped picture.</summary>
		[Register ("com/theartofdev/edmodo/cropper/CropImage$ActivityResult", DoNotGenerateAcw = true)]
		public partial class ActivityResult : Java.Lang.Object, IParcelable
		{
			internal ActivityResult (Android.Net.Uri uri)
			{
				Uri = uri;
			}

			protected ActivityResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Android.Net.Uri Uri { get; }
		}
	}

	[Register ("com/theartofdev/edmodo/cropper/CropImageView", DoNotGenerateAcw = true)]
	public partial class CropImageView : FrameLayout
	{
		public CropImageView (Context context) : base (context) { }

		protected CropImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>When the crop window's guidelines show.</summary>
		public enum Guidelines
		{
			Off,
			OnTouch,
			On,
		}
	}

	/// <summary>
	/// The cropper's screen: the source picture's name, a "Crop" button (@id/crop_image_menu_crop) that returns the crop
	/// window's picture (the whole picture, see the file comment) with Result.Ok, and a "Cancel" button
	/// (@id/crop_image_menu_cancel).
	/// </summary>
	[Activity (Label = "Crop")]
	public partial class CropImageActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetResult (Result.Canceled);
			var source = Intent?.GetStringExtra (CropImage.ExtraSource);

			var root = new LinearLayout (this) { Orientation = Orientation.Vertical };
			root.AddView (new TextView (this) { Text = "Crop picture: " + (source ?? "(none)") });
			var crop = new Button (this) { Text = "Crop", Id = Android.Content.Res.ResourceTables.ResolveReference ("@+id/crop_image_menu_crop") };
			crop.Enabled = source != null;
			crop.Click += (s, e) => {
				var data = new Intent ();
				data.PutExtra (CropImage.ExtraResult, new CropImage.ActivityResult (Android.Net.Uri.Parse (source)));
				SetResult (Result.Ok, data);
				Finish ();
			};
			root.AddView (crop);
			var cancel = new Button (this) { Text = "Cancel", Id = Android.Content.Res.ResourceTables.ResolveReference ("@+id/crop_image_menu_cancel") };
			cancel.Click += (s, e) => Finish ();
			root.AddView (cancel);
			SetContentView (root);
		}
	}
}
