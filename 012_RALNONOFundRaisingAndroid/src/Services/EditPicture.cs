/*
 * Lets the user crop an image held as bytes and returns the cropped picture as a JPEG stream,
 * downscaled and rotated upright. PerformCropAsync stores the bytes, size limit and quality in
 * fields and subscribes to MvvmCross intent results. It launches the cropper when the tabbed home
 * activity is current, and otherwise waits for an activity-state change that reports it.
 * Handle_Result unsubscribes and completes the shared task: the cropped file is decoded with a
 * sample size derived from its larger side, EXIF-rotated and compressed. Because the arguments and
 * the task live in fields, a new call replaces those of the previous one.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Exceptions;
using MvvmCross.Plugin;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Base;
using RALNONO.FundRaising.Models;
using IEditPicture = RALNONO.FundRaising.Interfaces.IEditPicture;
using RALNONO.FundRaising.Android.Views.Home;
using Com.Theartofdev.Edmodo.Cropper;
using Plugin.CurrentActivity;
using Android.App;

namespace RALNONO.FundRaising.Android.Services
{
	[MvvmCross.Preserve(AllMembers = true)]
	public class EditPicture : IEditPicture
	{
		/// <summary>
		/// The input bytes are written to this file before cropping, and every crop overwrites it.
		/// </summary>
		private const string TemporaryFileName = "temp.png";

		private ILogger<EditPicture> _log;
		private byte[] _data;
		private TaskCompletionSource<Stream> _task;
		private int _maxDimension;
		private int _percentQuality;

		public EditPicture(ILogger<EditPicture> log)
		{
			_log = log;
		}

		async Task<Stream> IEditPicture.PerformCropAsync(byte[] data, int maxDimension, int percentQuality)
		{
			_log.LogTrace($"EditPicture: Before WriteFile");
			_data = data;
			_task = new TaskCompletionSource<Stream>();
			_maxDimension = maxDimension;
			_percentQuality = percentQuality;

			var activity = CrossCurrentActivity.Current.Activity;
			_log.LogTrace("EditPicture: Before CropImage.Builder, Activity: {0}", activity);
			// Subscribes before the cropper starts so its result is seen. The handler removes
			// itself after the first result of any request code.
			Mvx.IoCProvider.Resolve<IMvxIntentResultSource> ().Result += Handle_Result;
			
			if(activity is TabbedHomeActivity)
			{
				Com.Theartofdev.Edmodo.Cropper.CropImage
					.Builder(SaveFile())
					.SetInitialCropWindowPaddingRatio(0)
					.SetGuidelines(CropImageView.Guidelines.Off)
					.Start(activity);
				_log.LogTrace("EditPicture: After CropImage.Builder");

				// Completes when HandleCropResult sets the task, with null for a non-crop result
				// or for failed processing.
				return await _task.Task;
			}
			else
			{
				return await WaitForChangeToTabbedActivityBeforeCroppingAsync();
			}
		}

		private async Task<Stream> WaitForChangeToTabbedActivityBeforeCroppingAsync()
		{
			// The handler starts the cropper at the first state change that reports the tabbed
			// home activity, then unsubscribes.
			CrossCurrentActivity.Current.ActivityStateChanged += Current_ActivityStateChanged;
			return await _task.Task;
		}

		private void Current_ActivityStateChanged(object sender, ActivityEventArgs e)
		{
			var activity = e.Activity;
			_log.LogTrace("EditPicture: Current_ActivityStateChanged Activity: {0}", activity);

			if (activity is TabbedHomeActivity)
			{
				CropImage
					.Builder(SaveFile())
					.SetInitialCropWindowPaddingRatio(0)
					.SetGuidelines(CropImageView.Guidelines.Off)
					.Start(activity);

				_log.LogTrace("EditPicture: After CropImage.Builder");

				CrossCurrentActivity.Current.ActivityStateChanged -= Current_ActivityStateChanged;
			}
		}

		private global::Android.Net.Uri SaveFile()
		{
			// Writes the bytes into the app's personal folder and gives the cropper a file URI
			// pointing at them.
			var path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), TemporaryFileName);
			System.IO.File.WriteAllBytes(path, _data);
			_log.LogTrace("EditPicture: After WriteFile");
			var javaFile = new Java.IO.File(path);
			return global::Android.Net.Uri.FromFile(javaFile);
		}

		private void Handle_Result(object sender, MvxIntentResultEventArgs e)
		{
			Mvx.IoCProvider.Resolve<IMvxIntentResultSource> ().Result -= Handle_Result;

			HandleCropResult(sender, e);
		}

		private void HandleCropResult(object sender, MvxIntentResultEventArgs e)
		{
			// Any other request code completes the task with null, because the handler has already
			// unsubscribed and would miss a later crop result.
			bool isCrop = e.RequestCode == CropImage.CropImageActivityRequestCode;

			_log.LogTrace("EditPicture: isCrop: {0}", isCrop);
			if (isCrop)
			{
				CropImage.ActivityResult result = CropImage.GetActivityResult(e.Data);
				global::Android.Net.Uri uri = result?.Uri;

				_task.SetResult(ProcessPictureUri(e, uri));
			}
			else
			{
				_task.SetResult(null);
			}
		}

		private Stream ProcessPictureUri(MvxIntentResultEventArgs result, global::Android.Net.Uri uri)
		{
			try
			{
				// Cancelled or failed crops and missing paths give null instead of an exception.
				// The catch below also turns decoding errors into null.
				if (result.ResultCode != Result.Ok)
				{
					_log.LogTrace("EditPicture: Non-OK result received from MvxIntentResult - {0} - request was {1}", result.ResultCode, result.RequestCode);
					return null;
				}

				if (string.IsNullOrEmpty(uri?.Path))
				{
					_log.LogTrace("EditPicture: Empty uri or file path received for MvxIntentResult");
					return null;
				}

				_log.LogTrace("EditPicture: Loading InMemoryBitmap started...");

				var inMemoryBitmap = LoadInMemoryBitmap(uri);
				if (inMemoryBitmap == null)
				{
					_log.LogTrace("EditPicture: Loading InMemoryBitmap failed...");
					return null;
				}

				_log.LogTrace("EditPicture: Loading InMemoryBitmap complete...");
				return inMemoryBitmap;
			}
			catch 
			{
				return null;
			}
		}

		private MemoryStream LoadInMemoryBitmap(global::Android.Net.Uri uri)
		{
			var ms = new MemoryStream();
			var bitmap = LoadScaledBitmap(uri);
			if (bitmap == null)
			{
				return null;
			}

			using (bitmap)
			{
				bitmap.Compress(Bitmap.CompressFormat.Jpeg, _percentQuality, ms);
			}

			// Rewinds the stream so the caller reads the JPEG from its start.
			ms.Seek(0, SeekOrigin.Begin);

			return ms;
		}

		private Bitmap LoadScaledBitmap(global::Android.Net.Uri uri)
		{
			var contentResolver = Mvx.IoCProvider.Resolve<IMvxAndroidGlobals>().ApplicationContext.ContentResolver;
			int maximumDimension = GetMaximumDimension(contentResolver, uri);
			// The sample size is the whole-number ratio of the larger side to the limit. For
			// example, a 4000-pixel side with a limit of 1000 gives 4, so the decoder keeps
			// roughly every fourth pixel. A limit larger than the image gives 0, which is raised
			// to 1.
			var sampleSize = (int)Math.Floor((double)maximumDimension / _maxDimension);
			if (sampleSize < 1)
			{
				sampleSize = 1;
			}

			Bitmap resampledBitmap = LoadResampledBitmap(contentResolver, uri, sampleSize);

			try
			{
				// A rotation failure falls back to the unrotated bitmap instead of losing the
				// picture.
				return ExifRotateBitmap(contentResolver, uri, resampledBitmap);
			}
			catch(Exception ex)
			{
				_log.LogTrace("Problem seem in Exit Rotate {0}", ex.ToLongString());
				return resampledBitmap;
			}
		}

		private Bitmap LoadResampledBitmap(ContentResolver contentResolver, global::Android.Net.Uri uri, int sampleSize)
		{
			Bitmap originalBitmap;

			using (var imageInputStream = contentResolver.OpenInputStream(uri))
			{
				var options = new BitmapFactory.Options
				{
					InSampleSize = sampleSize
				};

				originalBitmap = BitmapFactory.DecodeStream(imageInputStream, null, options);
			}

			return originalBitmap;
		}

		private static int GetMaximumDimension(ContentResolver contentResolver, global::Android.Net.Uri uri)
		{
			using (var stream = contentResolver.OpenInputStream(uri))
			{
				var options = new BitmapFactory.Options
				{
					InJustDecodeBounds = true
				};
				BitmapFactory.DecodeStream(stream, null, options);

				// Bounds-only decoding reads the width and height without allocating pixels.
				return Math.Max(options.OutWidth, options.OutHeight);
			}
		}

		private Bitmap ExifRotateBitmap(ContentResolver contentResolver, global::Android.Net.Uri uri, Bitmap bitmap)
		{
			if (bitmap == null)
			{
				return null;
			}

			using (var stream = contentResolver.OpenInputStream(uri))
			{
				// Reads the orientation tag from a fresh stream and treats a missing tag as normal
				// orientation.
				var degrees = ExifToDegrees(new AndroidX.ExifInterface.Media.ExifInterface(stream).GetAttributeInt(AndroidX.ExifInterface.Media.ExifInterface.TagOrientation, (int)global::Android.Media.Orientation.Normal));
				if (degrees == 0)
				{
					return bitmap;
				}

				using (var matrix = new Matrix())
				{
					matrix.PreRotate(degrees);

					// Returns a rotated copy; the bitmap passed in is not disposed here.
					return Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
				}
			}
		}

		/// <summary>
		/// Only the three pure rotations are mapped. Mirrored orientations and unknown values give
		/// 0, meaning no rotation.
		/// </summary>
		private static int ExifToDegrees(int exifOrientation)
		{
			switch (exifOrientation)
			{
				case (int)Orientation.Rotate90:
					return 90;
				case (int)Orientation.Rotate180:
					return 180;
				case (int)Orientation.Rotate270:
					return 270;
				default:
					return 0;
			}
		}
	}
}
