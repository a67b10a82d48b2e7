// Stand-in for the AndroidSVG binding (Com.Caverock.Androidsvg.SVG, SVGParseException): the document is parsed as
// XML and its size can be set, but no SVG renderer exists here, so RenderToCanvas draws nothing.
using System;
using System.Xml;
using System.Xml.Linq;
using Android.Graphics;
using Android.Runtime;

namespace Com.Caverock.Androidsvg
{
	[Register ("com/caverock/androidsvg/SVG", DoNotGenerateAcw = true)]
	public partial class SVG : Java.Lang.Object
	{
		readonly XDocument document;

		SVG (XDocument document)
		{
			this.document = document;
		}

		protected SVG (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Parses an SVG document; text that is not an &lt;svg&gt; XML document throws SVGParseException.</summary>
		public static SVG GetFromString (string svg)
		{
			XDocument doc;
			try {
				doc = XDocument.Parse (svg ?? "");
			} catch (XmlException e) {
				throw new SVGParseException ("Invalid SVG: " + e.Message);
			}
			if (doc.Root == null || doc.Root.Name.LocalName != "svg")
				throw new SVGParseException ("Invalid SVG: the root element is not <svg>");
			return new SVG (doc);
		}

		/// <summary>The width attribute of the root &lt;svg&gt;.</summary>
		public virtual void SetDocumentWidth (string value) => document.Root.SetAttributeValue ("width", value);

		/// <summary>The height attribute of the root &lt;svg&gt;.</summary>
		public virtual void SetDocumentHeight (string value) => document.Root.SetAttributeValue ("height", value);

		/// <summary>Draws nothing: there is no SVG renderer on this host.</summary>
		public virtual void RenderToCanvas (Canvas canvas)
		{
		}
	}

	[Register ("com/caverock/androidsvg/SVGParseException", DoNotGenerateAcw = true)]
	public partial class SVGParseException : Java.Lang.Exception
	{
		public SVGParseException (string message) : base (message) { }

		protected SVGParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
