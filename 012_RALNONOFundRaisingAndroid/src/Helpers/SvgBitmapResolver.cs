/*
 * Renders SVG sources into fixed-size Android bitmaps for FFImageLoading. Resolve first lets a
 * resolver fetch the raw stream for the identifier. It then reads the stream as text and draws the
 * SVG onto a white ARGB_8888 bitmap of the size given to the constructor. The bitmap is returned
 * wrapped in a non-animated decoded image, together with the inner resolver's loading result and
 * image information.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using FFImageLoading;
using FFImageLoading.DataResolvers;
using FFImageLoading.Work;
using Android.Graphics;
using Android.Content;

namespace RALNONO.FundRaising.Android.Helpers
{
    public class SvgBitmapResolver : IDataResolver
    {
        readonly int _width;
        readonly int _height;
        readonly Context _context;

        public SvgBitmapResolver(float width, float height, Context context)
        {
            // Sizes are rounded to whole pixels once, so every bitmap this resolver produces has
            // that size whatever the SVG declares; e.g. 47.5 by 10.4 becomes 48 by 10.
            _width = (int)Math.Round(width);
            _height = (int)Math.Round(height);
            _context = context;
        }

        public async Task<DataResolverResult> Resolve(string identifier, TaskParameter parameters, CancellationToken token)
        {
            // Uses the configured resolver factory when one is set, else a new default factory;
            // that factory picks the resolver matching the source and fetches the raw data.
            var ret = await (ImageService.Instance.Config.DataResolverFactory ?? new DataResolverFactory())
                .GetResolver(identifier, parameters.Source, parameters, ImageService.Instance.Config)
                .Resolve(identifier, parameters, token).ConfigureAwait(false);

            // The inner stream is consumed and disposed here, so the result handed back carries
            // only the bitmap.
            await using (var s = ret.Stream)
            {
                using (var reader = new StreamReader(s))
                {
                    // Passing the display metrics gives the bitmap the screen's density.
                    var bitmap = Bitmap.CreateBitmap(_context.Resources.DisplayMetrics, _width, _height, Bitmap.Config.Argb8888);
                    try
                    {
                        var canvas = new Canvas(bitmap);

                        canvas.DrawRGB(255, 255, 255); // White Canvas - just in case the SVG has no background :-)

                        var svgData = await reader.ReadToEndAsync().ConfigureAwait(false);
                        // The XML declaration and surrounding whitespace are removed before the
                        // string is parsed.
                        var svg = global::Com.Caverock.Androidsvg.SVG.GetFromString(
                            Regex.Replace(svgData, "<\\?xml.*\\?>", "") // FIX for SVG without documentWidth and documentHeight 
                                .Trim());

                        svg.SetDocumentWidth($"{_width}"); // FIX for SVG without documentWidth, so that RenderToCanvas() can work
                        svg.SetDocumentHeight($"{_height}"); // FIX for SVG without documentHeight, so that RenderToCanvas() can work
                        svg.RenderToCanvas(canvas);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"[SvgBitmapResolver] Error rendering SVG image: {ex.Message}");
                        // On failure the bitmap is released and the error is passed on to the loader.
                        bitmap?.Recycle();
                        bitmap?.Dispose();
                        throw;
                    }

                    var decoded = new DecodedImage
                    {
                        Image = bitmap
                    };

                    return new DataResolverResult(decoded, ret.LoadingResult, ret.ImageInformation);
                }
            }
        }

        /// <summary>
        /// A single static frame, so IsAnimated is false and there are no animated frames.
        /// </summary>
        class DecodedImage : IDecodedImage<object>
        {
            public bool IsAnimated => false;

            public object Image { get; set; }

            public IAnimatedImage<object>[] AnimatedImages => null;
        }
    }
}
