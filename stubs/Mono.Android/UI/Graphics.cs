// Stand-in for android.graphics (Color, Canvas, Paint, Bitmap, BitmapFactory, Typeface, Rect, Path, Shader,
// Matrix) and android.graphics.drawable: values are kept, drawing does nothing. A decoded bitmap keeps its
// encoded bytes and size (read from the PNG/JPEG header); Compress writes those bytes back unchanged.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
	/// <summary>An ARGB colour (android.graphics.Color as Xamarin exposes it: a struct).</summary>
	public partial struct Color : IEquatable<Color>
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this ((byte) r, (byte) g, (byte) b, (byte) 255) { }
		public Color (int r, int g, int b, int a) : this ((byte) r, (byte) g, (byte) b, (byte) a) { }
		public Color (byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }

		public byte A => (byte) ((argb >> 24) & 0xFF);
		public byte R => (byte) ((argb >> 16) & 0xFF);
		public byte B => (byte) (argb & 0xFF);

		public int ToArgb () => argb;

		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));

		public static implicit operator int (Color c) => c.argb;
		public static explicit operator Color (int argb) => new Color (argb);

		public bool Equals (Color other) => argb == other.argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override string ToString () => "#" + unchecked ((uint) argb).ToString ("X8");
	}

	public partial class Rect : Java.Lang.Object
	{
		public int Left, Top, Right, Bottom;

		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
		public void Set (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	public partial class RectF
	{
		public void Set (float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
	}

	public partial class PointF : Java.Lang.Object
	{
		public float X, Y;
		public PointF () { }
	}

	public partial class Paint
	{
		public virtual PaintFlags Flags { get; set; }
		public virtual Color Color { get; set; }
		public virtual float StrokeWidth { get; set; }
		public virtual float TextSize { get; set; }
		public virtual bool AntiAlias { get; set; }
		public virtual Typeface Typeface { get; private set; }
		public virtual Style StyleValue { get; private set; }
		public virtual Align TextAlign { get; set; }

		public virtual void SetStyle (Style style) => StyleValue = style;
		public virtual Typeface SetTypeface (Typeface typeface) => Typeface = typeface;
		/// <summary>
		/// Width is estimated as half the text size per character ("abcd" at TextSize 20 gives 40),
		/// unlike Android, which measures the typeface's glyphs.
		/// </summary>
		public virtual float MeasureText (string text) => (text?.Length ?? 0) * TextSize * 0.5f;
		/// <summary>
		/// Bounds always start at (0, 0) and are TextSize tall here, unlike Android, where the top
		/// is negative because bounds are measured from the baseline.
		/// </summary>
		public virtual void GetTextBounds (string text, int start, int end, Rect bounds) => bounds.Set (0, 0, (int) MeasureText (text?.Substring (start, end - start)), (int) TextSize);

		public sealed partial class Style : Java.Lang.Object
		{
			Style (string n) { name = n; }
			readonly string name;
			public static readonly Style Fill = new Style ("FILL");
			public static readonly Style Stroke = new Style ("STROKE");
			public override string ToString () => name;
		}

		public sealed partial class Align : Java.Lang.Object
		{
			Align (string n) { name = n; }
			readonly string name;
			public static readonly Align Left = new Align ("LEFT");
			public override string ToString () => name;
		}
	}

	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
	}

	/// <summary>Drawing calls do nothing, except that drawn texts are kept so the screen can be read.</summary>
	public partial class Canvas
	{
		internal readonly System.Collections.Generic.List<string> StandInTexts = new System.Collections.Generic.List<string> ();

		public virtual void DrawArc (RectF oval, float startAngle, float sweepAngle, bool useCenter, Paint paint) { }
		public virtual void DrawText (string text, float x, float y, Paint paint) => StandInTexts.Add (text);
		public virtual void DrawRGB (int r, int g, int b) { }
		/// <summary>
		/// Always returns 1 here, unlike Android, where the returned save count grows with each
		/// nested Save.
		/// </summary>
		public virtual int Save () => 1;
		public virtual void Restore () { }
		public virtual void Translate (float dx, float dy) { }
	}

	public partial class Matrix : Java.Lang.Object
	{
		public float RotationStandIn { get; private set; }
		/// <summary>
		/// Only the summed angle is kept here, for CreateBitmap to read, unlike Android, which
		/// pre-multiplies the matrix by a rotation.
		/// </summary>
		public virtual bool PreRotate (float degrees) { RotationStandIn += degrees; return true; }
	}

	public partial class Shader : Java.Lang.Object
	{
		public sealed partial class TileMode : Java.Lang.Object
		{
			TileMode () { }
			public static readonly TileMode Clamp = new TileMode ();
		}
	}

	public partial class LinearGradient : Shader
	{
		/// <summary>
		/// The points, colours and tile mode are ignored here, unlike Android, which builds a
		/// gradient shader from them.
		/// </summary>
		public LinearGradient (float x0, float y0, float x1, float y1, Color color0, Color color1, Shader.TileMode tile) { }
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
	}

	public partial class Typeface : Java.Lang.Object
	{
		Typeface (string name, TypefaceStyle style) { NameStandIn = name; Style = style; }

		public string NameStandIn { get; }
		public virtual TypefaceStyle Style { get; }

		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName, style);
		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface (family?.NameStandIn, style);
	}

	public partial class Bitmap
	{
		int standInWidth, standInHeight;
		byte [] standInEncoded;
		Config standInConfig;

		internal static Bitmap StandInCreate (int width, int height, Config config, byte [] encoded = null)
		{
			return new Bitmap (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				standInWidth = width, standInHeight = height, standInConfig = config, standInEncoded = encoded,
			};
		}

		public int Width => standInWidth;
		public int Height => standInHeight;
		public bool IsRecycled { get; private set; }

		public void Recycle () => IsRecycled = true;

		public static Bitmap CreateBitmap (Android.Util.DisplayMetrics display, int width, int height, Config config) => StandInCreate (width, height, config);

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			// Only the size changes here. A rotation of 90, 270 or -90 degrees swaps width and
			// height, so 100x50 becomes 50x100. The source's bytes are reused uncropped and
			// unrotated, unlike Android, which transforms the pixels.
			var rotated = m != null && Math.Abs (m.RotationStandIn % 180) == 90;
			return StandInCreate (rotated ? height : width, rotated ? width : height, source?.standInConfig, source?.standInEncoded);
		}

		/// <summary>Writes the bitmap's source bytes unchanged (the stand-in does not re-encode). False when it has none.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			// Bitmaps from the sized CreateBitmap have no bytes, so Compress fails for them here,
			// where Android would encode their pixels. Format and quality are ignored.
			if (standInEncoded == null)
				return false;
			stream.Write (standInEncoded, 0, standInEncoded.Length);
			return true;
		}

		public sealed partial class Config : Java.Lang.Object
		{
			Config (string n) { name = n; }
			readonly string name;
			public static readonly Config Argb8888 = new Config ("ARGB_8888");
			public override string ToString () => name;
		}

		public sealed partial class CompressFormat : Java.Lang.Object
		{
			CompressFormat (string n) { name = n; }
			readonly string name;
			public static readonly CompressFormat Jpeg = new CompressFormat ("JPEG");
			public static readonly CompressFormat Png = new CompressFormat ("PNG");
			public override string ToString () => name;
		}
	}

	/// <summary>Reads the size of PNG/JPEG data; the pixels are not decoded.</summary>
	public static partial class BitmapFactory
	{
		public partial class Options : Java.Lang.Object
		{
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; } = 1;
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
			public string OutMimeType { get; set; }
			public Bitmap.Config InPreferredConfig { get; set; }
		}

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length) => DecodeByteArray (data, offset, length, null);

		public static Bitmap DecodeByteArray (byte [] data, int offset, int length, Options opts)
		{
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			return Decode (bytes, opts);
		}

		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			if (stream == null)
				return null;
			var ms = new MemoryStream ();
			stream.CopyTo (ms);
			return Decode (ms.ToArray (), opts);
		}

		public static Bitmap DecodeResource (Resources res, int id) => DecodeResource (res, id, null);

		public static Bitmap DecodeResource (Resources res, int id, Options opts)
		{
			var file = ResourceTables.FindResourceFile ("drawable", id);
			return file == null ? null : Decode (File.ReadAllBytes (file), opts);
		}

		static Bitmap Decode (byte [] bytes, Options opts)
		{
			if (!TryReadSize (bytes, out var w, out var h, out var mime))
				return null;
			// Any sample size divides the size directly here, so 1000x600 with InSampleSize 3
			// gives 333x200, unlike Android, which rounds 3 down to 2 and gives 500x300.
			var sample = Math.Max (1, opts?.InSampleSize ?? 1);
			if (opts != null) {
				opts.OutWidth = w / sample;
				opts.OutHeight = h / sample;
				opts.OutMimeType = mime;
				if (opts.InJustDecodeBounds)
					return null;
			}
			return Bitmap.StandInCreate (w / sample, h / sample, opts?.InPreferredConfig ?? Bitmap.Config.Argb8888, bytes);
		}

		static bool TryReadSize (byte [] b, out int width, out int height, out string mime)
		{
			width = height = 0;
			mime = null;
			if (b.Length > 24 && b [0] == 0x89 && b [1] == 'P' && b [2] == 'N' && b [3] == 'G') {
				width = (b [16] << 24) | (b [17] << 16) | (b [18] << 8) | b [19];
				height = (b [20] << 24) | (b [21] << 16) | (b [22] << 8) | b [23];
				mime = "image/png";
				return true;
			}
			if (b.Length > 4 && b [0] == 0xFF && b [1] == 0xD8) {
				var i = 2;
				while (i + 9 < b.Length) {
					if (b [i] != 0xFF) {
						i++;
						continue;
					}
					var marker = b [i + 1];
					var len = (b [i + 2] << 8) | b [i + 3];
					if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC) {
						height = (b [i + 5] << 8) | b [i + 6];
						width = (b [i + 7] << 8) | b [i + 8];
						mime = "image/jpeg";
						return true;
					}
					i += 2 + len;
				}
			}
			if (b.Length > 10 && b [0] == 'G' && b [1] == 'I' && b [2] == 'F') {
				width = b [6] | (b [7] << 8);
				height = b [8] | (b [9] << 8);
				mime = "image/gif";
				return true;
			}
			return false;
		}
	}
}

namespace Android.Graphics.Drawables
{
	/// <summary>Stand-in for android.graphics.drawable.Drawable: keeps bounds and the resource it came from; draws nothing.</summary>
	public abstract partial class Drawable : Java.Lang.Object
	{
		/// <summary>The resource name the drawable was loaded from (for the view-tree dump), or null.</summary>
		public string StandInName { get; internal set; }

		public virtual Rect Bounds { get; set; } = new Rect ();
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;

		public virtual void SetBounds (int left, int top, int right, int bottom) => Bounds = new Rect (left, top, right, bottom);

		public virtual void Draw (Canvas canvas)
		{
		}

		internal static Drawable FromResourceId (int id)
		{
			var name = ResourceTables.GetName (id);
			var colorValue = ResourceTables.Lookup (id)?.Type == "color" ? ResourceTables.GetValue (id) : null;
			Drawable d = colorValue != null ? new ColorDrawable (new Color (ResourceTables.ParseColor (colorValue))) : new BitmapDrawable ((Bitmap) null);
			d.StandInName = name;
			return d;
		}

		internal static Drawable FromReference (string raw)
		{
			if (raw != null && raw.StartsWith ("#", StringComparison.Ordinal))
				return new ColorDrawable (new Color (ResourceTables.ParseColor (raw)));
			var id = ResourceTables.ResolveReference (raw);
			return id == 0 ? null : FromResourceId (id);
		}
	}

	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		public virtual Color Color { get; set; }
	}

	public partial class PaintDrawable : ShapeDrawable
	{
		public PaintDrawable () { }
		public PaintDrawable (Color color) { Paint.Color = color; }
	}

	public partial class ShapeDrawable : Drawable
	{
		public ShapeDrawable () { }
		public virtual Shapes.Shape Shape { get; set; }
		public virtual Paint Paint { get; } = new Paint ();
		public virtual ShaderFactory ShaderFactoryValue { get; private set; }
		public virtual void SetShaderFactory (ShaderFactory fact) => ShaderFactoryValue = fact;

		public abstract partial class ShaderFactory : Java.Lang.Object
		{
			public abstract Shader Resize (int width, int height);
		}
	}

	public partial class GradientDrawable : Drawable
	{
		public GradientDrawable () { }
		public virtual void SetColor (Color argb) { }
		public virtual void SetCornerRadius (float radius) { }
		public virtual void SetStroke (int width, Color color) { }
		public virtual void SetShape (ShapeType shape) { }
	}

	public enum ShapeType
	{
		Rectangle = 0,
	}

	public partial class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public BitmapDrawable (Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
	}

	public partial class StateListDrawable : Drawable
	{
		readonly List<(int [] States, Drawable Drawable)> states = new List<(int [], Drawable)> ();

		public StateListDrawable () { }

		public virtual void AddState (int [] stateSet, Drawable drawable) => states.Add ((stateSet, drawable));
	}

	public partial class LayerDrawable : Drawable
	{
		public LayerDrawable (Drawable [] layers) { }

		public virtual void SetLayerInset (int index, int l, int t, int r, int b) { }
	}

}

namespace Android.Graphics.Drawables.Shapes
{
	public abstract partial class Shape : Java.Lang.Object
	{
	}

	public partial class RectShape : Shape
	{
	}
}

namespace Android.Content.Res
{
	/// <summary>Stand-in for android.content.res.ColorStateList: the default colour is the last entry's.</summary>
	public partial class ColorStateList : Java.Lang.Object
	{
		readonly int [] colors;

		public ColorStateList (int [] [] states, int [] colors)
		{
			// The state sets are ignored here, so DefaultColor does not look for the entry with an
			// empty state set as Android does.
			this.colors = colors ?? Array.Empty<int> ();
		}

		public static ColorStateList ValueOf (Android.Graphics.Color color) => new ColorStateList (new [] { Array.Empty<int> () }, new [] { color.ToArgb () });

		public virtual int DefaultColor => colors.Length == 0 ? 0 : colors [colors.Length - 1];
	}

	public partial class AssetManager : Java.Lang.Object
	{
		public virtual Stream Open (string fileName)
		{
			var path = ResourceTables.ResourceFolder == null ? null : Path.Combine (Path.GetDirectoryName (ResourceTables.ResourceFolder.TrimEnd ('/', '\\')) ?? "", "Assets", fileName);
			// A missing asset throws System.IO.FileNotFoundException here, unlike Android, which
			// throws Java.IO.FileNotFoundException, so a catch of Java.IO.IOException does not see
			// it.
			if (path == null || !File.Exists (path))
				throw new FileNotFoundException (fileName);
			return File.OpenRead (path);
		}
	}
}
