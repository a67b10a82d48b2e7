// Stand-in for FFImageLoading's core (FFImageLoading.ImageService, Config.Configuration, Work.TaskParameter and the
// data-resolver types, Cache.CacheType, DataResolvers.DataResolverFactory, Extensions.DpToPixels). Image loading is
// not done here: a load is described (TaskParameter keeps its settings) but IntoAsync puts nothing into the view and
// completes at once; the default data resolver reads nothing and fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Widget;
using FFImageLoading.Cache;
using FFImageLoading.Config;
using FFImageLoading.Work;

namespace FFImageLoading
{
	public partial interface IImageService
	{
		Configuration Config { get; }

		TaskParameter LoadString (string data);

		TaskParameter LoadUrl (string url);
	}

	public partial class ImageService : IImageService
	{
		static readonly Lazy<ImageService> instance = new Lazy<ImageService> (() => new ImageService ());

		public static IImageService Instance => instance.Value;

		public Configuration Config { get; } = new Configuration ();

		/// <summary>A load of a file path, url or resource name.</summary>
		public TaskParameter LoadString (string data) => new TaskParameter (data, ImageSource.Url);

		public TaskParameter LoadUrl (string url) => new TaskParameter (url, ImageSource.Url);
	}

	public static partial class TaskParameterPlatformExtensions
	{
		/// <summary>Loads nothing into the view: image loading is not done on this host. Completes at once.</summary>
		public static Task IntoAsync (this TaskParameter parameters, ImageView imageView) => Task.CompletedTask;
	}
}

namespace FFImageLoading.Config
{
	public partial class Configuration
	{
		/// <summary>The factory of data resolvers; null means the default one.</summary>
		public IDataResolverFactory DataResolverFactory { get; set; }
	}
}

namespace FFImageLoading.Cache
{
	public enum CacheType
	{
		Memory,
		Disk,
		All,
		None,
	}
}

namespace FFImageLoading.Work
{
	public enum ImageSource
	{
		Filepath,
		Url,
		ApplicationBundle,
		CompiledResource,
		Stream,
		EmbeddedResource,
	}

	public enum LoadingResult
	{
		MemoryCache,
		DiskCache,
		Internet,
		Disk,
		CompiledResource,
		ApplicationBundle,
		Stream,
		EmbeddedResource,
	}

	public partial class ImageInformation
	{
	}

	public partial interface ITransformation
	{
	}

	/// <summary>One image load: its source and settings.</summary>
	public partial class TaskParameter
	{
		internal TaskParameter (string path, ImageSource source)
		{
			Path = path;
			Source = source;
		}

		public string Path { get; }

		public ImageSource Source { get; }

		public IDataResolver CustomDataResolver { get; private set; }

		public CacheType? CacheType { get; private set; }

		public string LoadingPlaceholderPath { get; private set; }

		public string ErrorPlaceholderPath { get; private set; }

		public TaskParameter WithCustomDataResolver (IDataResolver resolver)
		{
			CustomDataResolver = resolver;
			return this;
		}

		public TaskParameter WithCache (CacheType cacheType)
		{
			CacheType = cacheType;
			return this;
		}

		public TaskParameter LoadingPlaceholder (string path, ImageSource source)
		{
			LoadingPlaceholderPath = path;
			return this;
		}

		public TaskParameter ErrorPlaceholder (string path, ImageSource source)
		{
			ErrorPlaceholderPath = path;
			return this;
		}
	}

	public partial interface IAnimatedImage<TImageContainer>
	{
	}

	public partial interface IDecodedImage<TNativeImageContainer>
	{
		bool IsAnimated { get; }

		TNativeImageContainer Image { get; }

		IAnimatedImage<TNativeImageContainer> [] AnimatedImages { get; }
	}

	/// <summary>What a data resolver gives: the image's data as a stream, or an already decoded image.</summary>
	public partial class DataResolverResult
	{
		public DataResolverResult (IDecodedImage<object> decoded, LoadingResult loadingResult, ImageInformation imageInformation)
		{
			Decoded = decoded;
			LoadingResult = loadingResult;
			ImageInformation = imageInformation;
		}

		public Stream Stream { get; }

		public IDecodedImage<object> Decoded { get; }

		public LoadingResult LoadingResult { get; }

		public ImageInformation ImageInformation { get; }
	}

	public partial interface IDataResolver
	{
		Task<DataResolverResult> Resolve (string identifier, TaskParameter parameters, CancellationToken token);
	}

	public partial interface IDataResolverFactory
	{
		IDataResolver GetResolver (string identifier, ImageSource source, TaskParameter parameters, Configuration configuration);
	}
}

namespace FFImageLoading.DataResolvers
{
	public partial class DataResolverFactory : IDataResolverFactory
	{
		public virtual IDataResolver GetResolver (string identifier, ImageSource source, TaskParameter parameters, Configuration configuration) =>
			new NotAvailableResolver ();

		/// <summary>Image data is not read on this host: resolving fails.</summary>
		sealed class NotAvailableResolver : IDataResolver
		{
			public Task<DataResolverResult> Resolve (string identifier, TaskParameter parameters, CancellationToken token) =>
				Task.FromException<DataResolverResult> (new NotSupportedException ("Image loading is not available on this host: " + identifier));
		}
	}
}

namespace FFImageLoading.Extensions
{
	public static partial class UnitsExtensions
	{
		/// <summary>Density-independent pixels to pixels at the display density of the running app.</summary>
		public static int DpToPixels (this int dp)
		{
			var density = global::Android.App.Application.Context?.Resources?.DisplayMetrics?.Density ?? 1f;
			return (int) Math.Round (dp * density);
		}
	}
}

namespace FFImageLoading.Helpers
{
	// 012's MvxColorFilterCachedImageView imports this namespace but names no type of it.
	static class NamespaceHolder
	{
	}
}
