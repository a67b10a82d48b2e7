/*
 * Exposes a Java color-conversion class to .NET as static methods, each of which forwards one call
 * across JNI and returns the Java result. Every method follows the same path. It builds an id from
 * the Java method name and JNI signature, packs the arguments into a stack-allocated
 * JniArgumentValue array, and invokes the static Java method through the shared _members binding.
 * It then returns a primitive result directly, or wraps a returned Java reference in its managed
 * color type. Beyond _members the class holds no state, so calls need no particular order.
 * Overloads that take a color object pass its Java handle and keep the managed wrapper reachable
 * until the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Commons.Imaging.Color
{
	/// <summary>
	/// Register ties this managed type to the Java class path so the runtime can pair Java objects
	/// with this wrapper; DoNotGenerateAcw=true means no Android callable wrapper is produced,
	/// because the Java class itself is what gets called.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/color/ColorConversions", DoNotGenerateAcw=true)]
	public sealed class ColorConversions : global::Java.Lang.Object
	{
		/// <summary>
		/// Binding for the Java class named by the path string. Every static method below resolves
		/// its Java method through this object using its __id string, so the path must match the
		/// Java class exactly or no method can be found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/color/ColorConversions", typeof (ColorConversions));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members on each access rather than
		/// stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the same shared _members, so interop done by the Java.Lang.Object base class
		/// uses this class's binding rather than a generic one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class handle
		/// and which managed type this binding stands for; both are read from _members so they stay
		/// consistent with the static calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: the runtime uses it to wrap an existing Java reference, and
		/// transfer states how ownership of that reference is handled. Being internal, it leaves
		/// outside callers with just the static methods.
		/// </summary>
		internal ColorConversions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute and the __id constant carry the same name and JNI signature;
		/// "(DDD)L...ColorCieLab;" reads as three doubles in and a ColorCieLab reference out.
		/// </summary>
		[Register ("convertCIELCHtoCIELab", "(DDD)Lorg/apache/commons/imaging/color/ColorCieLab;", "")]
		public static unsafe ColorCieLab? ConvertCIELCHtoCIELab (double L, double C, double H)
		{
			// The id is the Java method name, a dot, then the JNI signature. Overloads sharing a
			// name are told apart only by the signature part, so any mismatch with the Java side
			// makes the method lookup fail at call time.
			const string __id = "convertCIELCHtoCIELab.(DDD)Lorg/apache/commons/imaging/color/ColorCieLab;";

			try {
				// Three slots, indexes 0 to 2, filled in the order L, C, H that the signature
				// expects. stackalloc keeps the array off the heap, and it is valid only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (L);
				__args [1] = new JniArgumentValue (C);
				__args [2] = new JniArgumentValue (H);
				// InvokeObjectMethod is chosen because the signature ends in an object type; it
				// hands back a JNI local reference to the Java result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the local reference as a ColorCieLab and, with TransferLocalRef,
				// takes over and releases that local reference; a zero handle yields null, which
				// is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLab> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Object overload of the same Java method name: one argument, the Java handle of cielch,
		/// instead of three separate doubles.
		/// </summary>
		[Register ("convertCIELCHtoCIELab", "(Lorg/apache/commons/imaging/color/ColorCieLch;)Lorg/apache/commons/imaging/color/ColorCieLab;", "")]
		public static unsafe ColorCieLab? ConvertCIELCHtoCIELab (ColorCieLch cielch)
		{
			const string __id = "convertCIELCHtoCIELab.(Lorg/apache/commons/imaging/color/ColorCieLch;)Lorg/apache/commons/imaging/color/ColorCieLab;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cielch is sent as IntPtr.Zero, which JNI reads as a Java null; how the
				// Java method responds to that is decided on the Java side.
				__args [0] = new JniArgumentValue ((cielch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cielch).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLab> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds cielch reachable until the JNI call has returned, so the managed
				// wrapper behind the handle in __args[0] cannot be collected mid-call. The
				// primitive overloads pass no handles, which is why their finally blocks are
				// empty.
				GC.KeepAlive (cielch);
			}
		}

		/// <summary>
		/// "(III)I" means three Java ints in and one int out; unlike the other Lab entry points,
		/// the components here are integers, not doubles.
		/// </summary>
		[Register ("convertCIELabtoARGBTest", "(III)I", "")]
		public static unsafe int ConvertCIELabtoARGBTest (int cieL, int cieA, int cieB)
		{
			const string __id = "convertCIELabtoARGBTest.(III)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cieL);
				__args [1] = new JniArgumentValue (cieA);
				__args [2] = new JniArgumentValue (cieB);
				// InvokeInt32Method returns the Java int as a plain value, so there is no
				// reference to wrap or release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// Same shape as the CIELCH-to-CIELab pair in the other direction: doubles L, a, b fill
		/// slots 0, 1, 2, and the returned reference is wrapped as ColorCieLch.
		/// </summary>
		[Register ("convertCIELabtoCIELCH", "(DDD)Lorg/apache/commons/imaging/color/ColorCieLch;", "")]
		public static unsafe ColorCieLch? ConvertCIELabtoCIELCH (double L, double a, double b)
		{
			const string __id = "convertCIELabtoCIELCH.(DDD)Lorg/apache/commons/imaging/color/ColorCieLch;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (L);
				__args [1] = new JniArgumentValue (a);
				__args [2] = new JniArgumentValue (b);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Handle overload taking a ColorCieLab; a null cielab goes across as IntPtr.Zero and the
		/// wrapper is kept alive in the finally block.
		/// </summary>
		[Register ("convertCIELabtoCIELCH", "(Lorg/apache/commons/imaging/color/ColorCieLab;)Lorg/apache/commons/imaging/color/ColorCieLch;", "")]
		public static unsafe ColorCieLch? ConvertCIELabtoCIELCH (ColorCieLab cielab)
		{
			const string __id = "convertCIELabtoCIELCH.(Lorg/apache/commons/imaging/color/ColorCieLab;)Lorg/apache/commons/imaging/color/ColorCieLch;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cielab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cielab).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cielab);
			}
		}

		/// <summary>
		/// Three doubles, L, a, b in signature order, go to the Java method; the result reference
		/// is wrapped as ColorXyz.
		/// </summary>
		[Register ("convertCIELabtoXYZ", "(DDD)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertCIELabtoXYZ (double L, double a, double b)
		{
			const string __id = "convertCIELabtoXYZ.(DDD)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (L);
				__args [1] = new JniArgumentValue (a);
				__args [2] = new JniArgumentValue (b);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Takes a ColorCieLab wrapper instead of its components and returns the ColorXyz wrapper,
		/// or null for a zero handle.
		/// </summary>
		[Register ("convertCIELabtoXYZ", "(Lorg/apache/commons/imaging/color/ColorCieLab;)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertCIELabtoXYZ (ColorCieLab cielab)
		{
			const string __id = "convertCIELabtoXYZ.(Lorg/apache/commons/imaging/color/ColorCieLab;)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cielab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cielab).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cielab);
			}
		}

		/// <summary>
		/// Doubles L, u, v fill slots 0 to 2; reordering these parameters would silently swap
		/// components, since JNI matches arguments by position only.
		/// </summary>
		[Register ("convertCIELuvtoXYZ", "(DDD)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertCIELuvtoXYZ (double L, double u, double v)
		{
			const string __id = "convertCIELuvtoXYZ.(DDD)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (L);
				__args [1] = new JniArgumentValue (u);
				__args [2] = new JniArgumentValue (v);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// The parameter is named cielch although its type is ColorCieLuv; only the type in the JNI
		/// signature decides which Java method is called.
		/// </summary>
		[Register ("convertCIELuvtoXYZ", "(Lorg/apache/commons/imaging/color/ColorCieLuv;)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertCIELuvtoXYZ (ColorCieLuv cielch)
		{
			const string __id = "convertCIELuvtoXYZ.(Lorg/apache/commons/imaging/color/ColorCieLuv;)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cielch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cielch).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cielch);
			}
		}

		/// <summary>
		/// "(DDDD)" is four doubles, so the array has four slots, C, M, Y, K at indexes 0 to 3;
		/// adding or reordering a parameter requires changing the signature in both the attribute
		/// and __id.
		/// </summary>
		[Register ("convertCMYKtoCMY", "(DDDD)Lorg/apache/commons/imaging/color/ColorCmy;", "")]
		public static unsafe ColorCmy? ConvertCMYKtoCMY (double C, double M, double Y, double K)
		{
			const string __id = "convertCMYKtoCMY.(DDDD)Lorg/apache/commons/imaging/color/ColorCmy;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (C);
				__args [1] = new JniArgumentValue (M);
				__args [2] = new JniArgumentValue (Y);
				__args [3] = new JniArgumentValue (K);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Object overload taking a ColorCmyk handle and returning a ColorCmy wrapper; cmyk is kept
		/// alive until the call returns.
		/// </summary>
		[Register ("convertCMYKtoCMY", "(Lorg/apache/commons/imaging/color/ColorCmyk;)Lorg/apache/commons/imaging/color/ColorCmy;", "")]
		public static unsafe ColorCmy? ConvertCMYKtoCMY (ColorCmyk cmyk)
		{
			const string __id = "convertCMYKtoCMY.(Lorg/apache/commons/imaging/color/ColorCmyk;)Lorg/apache/commons/imaging/color/ColorCmy;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cmyk == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmyk).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cmyk);
			}
		}

		/// <summary>
		/// "(IIII)I": four ints c, m, y, k at indexes 0 to 3, and one int result returned
		/// unchanged.
		/// </summary>
		[Register ("convertCMYKtoRGB", "(IIII)I", "")]
		public static unsafe int ConvertCMYKtoRGB (int c, int m, int y, int k)
		{
			const string __id = "convertCMYKtoRGB.(IIII)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (c);
				__args [1] = new JniArgumentValue (m);
				__args [2] = new JniArgumentValue (y);
				__args [3] = new JniArgumentValue (k);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// Same argument and result types as ConvertCMYKtoRGB but a different Java method name, so
		/// it resolves to a separate Java method even though the signatures are identical; sc, sm,
		/// sy, sk are passed in that order.
		/// </summary>
		[Register ("convertCMYKtoRGB_Adobe", "(IIII)I", "")]
		public static unsafe int ConvertCMYKtoRGB_Adobe (int sc, int sm, int sy, int sk)
		{
			const string __id = "convertCMYKtoRGB_Adobe.(IIII)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (sc);
				__args [1] = new JniArgumentValue (sm);
				__args [2] = new JniArgumentValue (sy);
				__args [3] = new JniArgumentValue (sk);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// Only an object overload is bound for this conversion: it takes a ColorCmy handle and
		/// returns a ColorCmyk wrapper.
		/// </summary>
		[Register ("convertCMYtoCMYK", "(Lorg/apache/commons/imaging/color/ColorCmy;)Lorg/apache/commons/imaging/color/ColorCmyk;", "")]
		public static unsafe ColorCmyk? ConvertCMYtoCMYK (ColorCmy cmy)
		{
			const string __id = "convertCMYtoCMYK.(Lorg/apache/commons/imaging/color/ColorCmy;)Lorg/apache/commons/imaging/color/ColorCmyk;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cmy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmy).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmyk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cmy);
			}
		}

		/// <summary>
		/// Object in, int out: the result needs no wrapping, yet cmy must still be kept alive
		/// because its handle was passed to Java.
		/// </summary>
		[Register ("convertCMYtoRGB", "(Lorg/apache/commons/imaging/color/ColorCmy;)I", "")]
		public static unsafe int ConvertCMYtoRGB (ColorCmy cmy)
		{
			const string __id = "convertCMYtoRGB.(Lorg/apache/commons/imaging/color/ColorCmy;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cmy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cmy).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (cmy);
			}
		}

		/// <summary>
		/// "(DDD)I": doubles H, S, L at indexes 0 to 2, with the Java int result returned directly.
		/// </summary>
		[Register ("convertHSLtoRGB", "(DDD)I", "")]
		public static unsafe int ConvertHSLtoRGB (double H, double S, double L)
		{
			const string __id = "convertHSLtoRGB.(DDD)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (H);
				__args [1] = new JniArgumentValue (S);
				__args [2] = new JniArgumentValue (L);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// Takes a ColorHsl wrapper; a null hsl is passed as IntPtr.Zero, and the int result comes
		/// back without any reference handling.
		/// </summary>
		[Register ("convertHSLtoRGB", "(Lorg/apache/commons/imaging/color/ColorHsl;)I", "")]
		public static unsafe int ConvertHSLtoRGB (ColorHsl hsl)
		{
			const string __id = "convertHSLtoRGB.(Lorg/apache/commons/imaging/color/ColorHsl;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((hsl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hsl).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (hsl);
			}
		}

		/// <summary>
		/// Doubles H, S, V at indexes 0 to 2; the result is a plain Java int.
		/// </summary>
		[Register ("convertHSVtoRGB", "(DDD)I", "")]
		public static unsafe int ConvertHSVtoRGB (double H, double S, double V)
		{
			const string __id = "convertHSVtoRGB.(DDD)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (H);
				__args [1] = new JniArgumentValue (S);
				__args [2] = new JniArgumentValue (V);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// The parameter is named HSV; its handle is passed in slot 0 and kept alive through the
		/// call.
		/// </summary>
		[Register ("convertHSVtoRGB", "(Lorg/apache/commons/imaging/color/ColorHsv;)I", "")]
		public static unsafe int ConvertHSVtoRGB (ColorHsv HSV)
		{
			const string __id = "convertHSVtoRGB.(Lorg/apache/commons/imaging/color/ColorHsv;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((HSV == null) ? IntPtr.Zero : ((global::Java.Lang.Object) HSV).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (HSV);
			}
		}

		/// <summary>
		/// Doubles L, a, b go to the Hunter Lab method; the returned reference is wrapped as
		/// ColorXyz.
		/// </summary>
		[Register ("convertHunterLabtoXYZ", "(DDD)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertHunterLabtoXYZ (double L, double a, double b)
		{
			const string __id = "convertHunterLabtoXYZ.(DDD)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (L);
				__args [1] = new JniArgumentValue (a);
				__args [2] = new JniArgumentValue (b);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// The parameter is named cielab but its type is ColorHunterLab, and that type in the
		/// signature is what selects this Java overload.
		/// </summary>
		[Register ("convertHunterLabtoXYZ", "(Lorg/apache/commons/imaging/color/ColorHunterLab;)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertHunterLabtoXYZ (ColorHunterLab cielab)
		{
			const string __id = "convertHunterLabtoXYZ.(Lorg/apache/commons/imaging/color/ColorHunterLab;)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cielab == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cielab).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (cielab);
			}
		}

		/// <summary>
		/// "(I)" is a single Java int, so the array has one slot holding rgb; the returned
		/// reference is wrapped as ColorCmy.
		/// </summary>
		[Register ("convertRGBtoCMY", "(I)Lorg/apache/commons/imaging/color/ColorCmy;", "")]
		public static unsafe ColorCmy? ConvertRGBtoCMY (int rgb)
		{
			const string __id = "convertRGBtoCMY.(I)Lorg/apache/commons/imaging/color/ColorCmy;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rgb);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCmy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Same single-int pattern as ConvertRGBtoCMY, but the result is wrapped as ColorHsl.
		/// </summary>
		[Register ("convertRGBtoHSL", "(I)Lorg/apache/commons/imaging/color/ColorHsl;", "")]
		public static unsafe ColorHsl? ConvertRGBtoHSL (int rgb)
		{
			const string __id = "convertRGBtoHSL.(I)Lorg/apache/commons/imaging/color/ColorHsl;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rgb);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Single int in; the returned reference is wrapped as ColorHsv, or null for a zero handle.
		/// </summary>
		[Register ("convertRGBtoHSV", "(I)Lorg/apache/commons/imaging/color/ColorHsv;", "")]
		public static unsafe ColorHsv? ConvertRGBtoHSV (int rgb)
		{
			const string __id = "convertRGBtoHSV.(I)Lorg/apache/commons/imaging/color/ColorHsv;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rgb);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHsv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Single int in; the returned reference is wrapped as ColorXyz.
		/// </summary>
		[Register ("convertRGBtoXYZ", "(I)Lorg/apache/commons/imaging/color/ColorXyz;", "")]
		public static unsafe ColorXyz? ConvertRGBtoXYZ (int rgb)
		{
			const string __id = "convertRGBtoXYZ.(I)Lorg/apache/commons/imaging/color/ColorXyz;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rgb);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorXyz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Doubles X, Y, Z at indexes 0 to 2; the result reference is wrapped as ColorCieLab.
		/// </summary>
		[Register ("convertXYZtoCIELab", "(DDD)Lorg/apache/commons/imaging/color/ColorCieLab;", "")]
		public static unsafe ColorCieLab? ConvertXYZtoCIELab (double X, double Y, double Z)
		{
			const string __id = "convertXYZtoCIELab.(DDD)Lorg/apache/commons/imaging/color/ColorCieLab;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (X);
				__args [1] = new JniArgumentValue (Y);
				__args [2] = new JniArgumentValue (Z);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLab> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Object overload: a ColorXyz handle goes in, and the wrapper is kept alive until the Java
		/// call has returned.
		/// </summary>
		[Register ("convertXYZtoCIELab", "(Lorg/apache/commons/imaging/color/ColorXyz;)Lorg/apache/commons/imaging/color/ColorCieLab;", "")]
		public static unsafe ColorCieLab? ConvertXYZtoCIELab (ColorXyz xyz)
		{
			const string __id = "convertXYZtoCIELab.(Lorg/apache/commons/imaging/color/ColorXyz;)Lorg/apache/commons/imaging/color/ColorCieLab;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((xyz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xyz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLab> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (xyz);
			}
		}

		/// <summary>
		/// Same three-double pattern, X, Y, Z, with the result wrapped as ColorCieLuv.
		/// </summary>
		[Register ("convertXYZtoCIELuv", "(DDD)Lorg/apache/commons/imaging/color/ColorCieLuv;", "")]
		public static unsafe ColorCieLuv? ConvertXYZtoCIELuv (double X, double Y, double Z)
		{
			const string __id = "convertXYZtoCIELuv.(DDD)Lorg/apache/commons/imaging/color/ColorCieLuv;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (X);
				__args [1] = new JniArgumentValue (Y);
				__args [2] = new JniArgumentValue (Z);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLuv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Takes a ColorXyz wrapper and returns a ColorCieLuv wrapper; a null xyz is passed as
		/// IntPtr.Zero.
		/// </summary>
		[Register ("convertXYZtoCIELuv", "(Lorg/apache/commons/imaging/color/ColorXyz;)Lorg/apache/commons/imaging/color/ColorCieLuv;", "")]
		public static unsafe ColorCieLuv? ConvertXYZtoCIELuv (ColorXyz xyz)
		{
			const string __id = "convertXYZtoCIELuv.(Lorg/apache/commons/imaging/color/ColorXyz;)Lorg/apache/commons/imaging/color/ColorCieLuv;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((xyz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xyz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorCieLuv> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (xyz);
			}
		}

		/// <summary>
		/// Doubles X, Y, Z fill slots 0 to 2; the returned reference is wrapped as ColorHunterLab.
		/// </summary>
		[Register ("convertXYZtoHunterLab", "(DDD)Lorg/apache/commons/imaging/color/ColorHunterLab;", "")]
		public static unsafe ColorHunterLab? ConvertXYZtoHunterLab (double X, double Y, double Z)
		{
			const string __id = "convertXYZtoHunterLab.(DDD)Lorg/apache/commons/imaging/color/ColorHunterLab;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (X);
				__args [1] = new JniArgumentValue (Y);
				__args [2] = new JniArgumentValue (Z);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {			}
		}

		/// <summary>
		/// Handle overload of the Hunter Lab conversion; xyz is kept alive in the finally block.
		/// </summary>
		[Register ("convertXYZtoHunterLab", "(Lorg/apache/commons/imaging/color/ColorXyz;)Lorg/apache/commons/imaging/color/ColorHunterLab;", "")]
		public static unsafe ColorHunterLab? ConvertXYZtoHunterLab (ColorXyz xyz)
		{
			const string __id = "convertXYZtoHunterLab.(Lorg/apache/commons/imaging/color/ColorXyz;)Lorg/apache/commons/imaging/color/ColorHunterLab;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((xyz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xyz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Color.ColorHunterLab> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (xyz);
			}
		}

		/// <summary>
		/// "(DDD)I": doubles X, Y, Z in, one Java int out, returned directly.
		/// </summary>
		[Register ("convertXYZtoRGB", "(DDD)I", "")]
		public static unsafe int ConvertXYZtoRGB (double X, double Y, double Z)
		{
			const string __id = "convertXYZtoRGB.(DDD)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (X);
				__args [1] = new JniArgumentValue (Y);
				__args [2] = new JniArgumentValue (Z);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// Object in, int out; xyz is kept alive through the call even though the result needs no
		/// wrapping.
		/// </summary>
		[Register ("convertXYZtoRGB", "(Lorg/apache/commons/imaging/color/ColorXyz;)I", "")]
		public static unsafe int ConvertXYZtoRGB (ColorXyz xyz)
		{
			const string __id = "convertXYZtoRGB.(Lorg/apache/commons/imaging/color/ColorXyz;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((xyz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xyz).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (xyz);
			}
		}

		/// <summary>
		/// "(D)D": one double in and one double out, so the call goes through InvokeDoubleMethod
		/// and the value is returned as is.
		/// </summary>
		[Register ("degree_2_radian", "(D)D", "")]
		public static unsafe double Degree_2_radian (double degree)
		{
			const string __id = "degree_2_radian.(D)D";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (degree);
				// The Java double maps straight onto a C# double, with no conversion or reference
				// handling.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {			}
		}

		/// <summary>
		/// Same one-double pattern under a different Java method name; the __id string alone
		/// decides which Java method runs.
		/// </summary>
		[Register ("radian_2_degree", "(D)D", "")]
		public static unsafe double Radian_2_degree (double radian)
		{
			const string __id = "radian_2_degree.(D)D";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (radian);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {			}
		}
	}
}
