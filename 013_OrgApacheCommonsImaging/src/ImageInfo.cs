/*
 * Wraps a Java image-description object so .NET code can create one and read its size, resolution,
 * format, color type and compression through JNI. Each member looks up its Java counterpart by a
 * name-and-signature string in the static _members table and invokes it on the Java object held in
 * Handle. Each static n_ method is the reverse path: Java calls it, it finds the managed peer and
 * answers from the managed virtual member, so a managed subclass override can reply to Java. Two
 * nested classes wrap the Java enums used for color type and compression, reading their constants
 * as Java static fields.
 */
using Android.Runtime;
using Java.Interop;
using Java.IO;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Org.Apache.Commons.Imaging
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
    /// Java class already exists. The Register name ties this .NET type to that Java class, so Java
    /// instances of it are wrapped as ImageInfo.
    /// </summary>
    [global::Android.Runtime.Register ("org/apache/commons/imaging/ImageInfo", DoNotGenerateAcw=true)]
    public class ImageInfo : global::Java.Lang.Object {

		/// <summary>
		/// The empty third argument means there is no connector, so Java cannot call back into a
		/// managed override of this constructor. The descriptor must match the Java constructor
		/// exactly or the method lookup fails at run time.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;ILjava/util/List;Lorg/apache/commons/imaging/ImageFormat;Ljava/lang/String;ILjava/lang/String;IIFIFIZZZLorg/apache/commons/imaging/ImageInfo$ColorType;Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;)V", "")]
		public unsafe ImageInfo (string formatDetails, int bitsPerPixel, System.Collections.Generic.IList<string> comments, global::Org.Apache.Commons.Imaging.IImageFormat format, string formatName, int height, string mimeType, int numberOfImages, int physicalHeightDpi, float physicalHeightInch, int physicalWidthDpi, float physicalWidthInch, int width, bool progressive, bool transparent, bool usesPalette, global::Org.Apache.Commons.Imaging.ImageInfo.ColorType colorType, global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm compressionAlgorithm)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so the
			// Java constructor must not run a second time and create a duplicate Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each .NET string becomes a new JNI local reference. These are freed in the finally
			// block whether or not construction succeeds, because local references are limited and
			// would otherwise build up.
			IntPtr native_formatDetails = JNIEnv.NewString (formatDetails);
			// The managed list is turned into a Java java.util.List local reference. It is passed
			// as argument slot 2 and released in the finally block along with the strings.
			IntPtr native_comments = global::Android.Runtime.JavaList<global::System.String>.ToLocalJniHandle (comments);
			IntPtr native_formatName = JNIEnv.NewString (formatName);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			// The descriptor fixes both the order and the JNI type of all 18 arguments. For
			// example, slot 8 (physicalHeightDpi) is I, an int, while slot 9 (physicalHeightInch)
			// is F, a float. The slots filled below must keep exactly this order, because JNI
			// checks neither names nor types.
			const string __id = "(Ljava/lang/String;ILjava/util/List;Lorg/apache/commons/imaging/ImageFormat;Ljava/lang/String;ILjava/lang/String;IIFIFIZZZLorg/apache/commons/imaging/ImageInfo$ColorType;Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;)V";
			try {
				// One stack slot per descriptor parameter: 18 slots for 18 parameters. The slots
				// live only for this call, which is all the constructor invocation needs.
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [18];
				__jnienv [0] = new JniArgumentValue (native_formatDetails);
				__jnienv [1] = new JniArgumentValue (bitsPerPixel);
				__jnienv [2] = new JniArgumentValue (native_comments);
				// A null format is passed as IntPtr.Zero, which Java sees as null. Whether the
				// Java constructor accepts null is decided on the Java side.
				__jnienv [3] = new JniArgumentValue ((format == null) ? IntPtr.Zero : ((global::Java.Lang.Object) format).Handle);
				__jnienv [4] = new JniArgumentValue (native_formatName);
				__jnienv [5] = new JniArgumentValue (height);
				__jnienv [6] = new JniArgumentValue (native_mimeType);
				__jnienv [7] = new JniArgumentValue (numberOfImages);
				__jnienv [8] = new JniArgumentValue (physicalHeightDpi);
				__jnienv [9] = new JniArgumentValue (physicalHeightInch);
				__jnienv [10] = new JniArgumentValue (physicalWidthDpi);
				__jnienv [11] = new JniArgumentValue (physicalWidthInch);
				__jnienv [12] = new JniArgumentValue (width);
				__jnienv [13] = new JniArgumentValue (progressive);
				__jnienv [14] = new JniArgumentValue (transparent);
				__jnienv [15] = new JniArgumentValue (usesPalette);
				// The two enum arguments follow the same null rule as format: a null wrapper
				// becomes a null Java reference.
				__jnienv [16] = new JniArgumentValue ((colorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) colorType).Handle);
				__jnienv [17] = new JniArgumentValue ((compressionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compressionAlgorithm).Handle);
				// Creation runs in three steps. StartCreateInstance produces the Java object for
				// the runtime type of this instance. SetHandle binds that reference to this
				// managed object and takes over the local reference. FinishCreateInstance then
				// completes the constructor call. The handle is set between the two so the new
				// Java object already maps to this managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			} finally {
				// The Java object now holds its own references to the strings and list it keeps,
				// so the local references made for the call can be dropped.
				JNIEnv.DeleteLocalRef (native_formatDetails);
				JNIEnv.DeleteLocalRef (native_comments);
				JNIEnv.DeleteLocalRef (native_formatName);
				JNIEnv.DeleteLocalRef (native_mimeType);
				// KeepAlive stops the collector from finalizing these managed wrappers, and
				// releasing their Java references, while their raw handles are still in use by the
				// call above.
				global::System.GC.KeepAlive (comments);
				global::System.GC.KeepAlive (format);
				global::System.GC.KeepAlive (colorType);
				global::System.GC.KeepAlive (compressionAlgorithm);
			}
		}

		/// <summary>
		/// Cached callback delegate for getBitsPerPixel. It stays null until the runtime first asks
		/// for the handler, then it is reused.
		/// </summary>
		static Delegate cb_getBitsPerPixel;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on BitsPerPixel. The runtime calls it
		/// when a managed subclass overrides that property and Java needs a native entry point for
		/// getBitsPerPixel.
		/// </summary>
		static Delegate GetGetBitsPerPixelHandler ()
		{
			// The delegate is built on first request. JNINativeWrapper.CreateDelegate wraps
			// n_GetBitsPerPixel so exceptions thrown in managed code can be passed back to Java.
			if (cb_getBitsPerPixel == null)
				cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBitsPerPixel);
			return cb_getBitsPerPixel;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the managed peer for the Java this reference
		/// without taking ownership, because the caller still owns that reference. It then reads
		/// the virtual property, so a managed override answers the Java caller.
		/// </summary>
		static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitsPerPixel;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Calls Java getBitsPerPixel with virtual dispatch, so an override in a Java subclass is
		/// honored. The int comes back directly with no handle to free.
		/// </summary>
		public unsafe virtual int BitsPerPixel {
			[Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
			get {
				const string __id = "getBitsPerPixel.()I";
				
				// Passing null for the arguments is correct here because the method takes no
				// parameters. The same holds for every other getter below.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
			}
			
		}

		/// <summary>
		/// Cached callback delegate for getComments, built on first request in
		/// GetGetCommentsHandler.
		/// </summary>
		static Delegate cb_getComments;
#pragma warning disable 0169
		static Delegate GetGetCommentsHandler ()
		{
			if (cb_getComments == null)
				cb_getComments = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetComments);
			return cb_getComments;
		}

		/// <summary>
		/// Turns the managed list back into a Java list local reference and returns it to the JNI
		/// caller, which then owns that reference.
		/// </summary>
		static IntPtr n_GetComments (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Comments);
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Each read asks Java for the list again and wraps the result. Two reads therefore give
		/// two wrappers, and code that needs one consistent view should keep the first.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<string> Comments {
			[Register ("getComments", "()Ljava/util/List;", "GetGetCommentsHandler")]
			get {
				const string __id = "getComments.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released by the wrapper and must not be deleted here.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			
		}

		static Delegate cb_getFormat;
#pragma warning disable 0169
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormat);
			return cb_getFormat;
		}

		/// <summary>
		/// Java-to-managed entry for getFormat. It returns a local reference to the Java object
		/// behind the managed Format value.
		/// </summary>
		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Format);
		}
#pragma warning restore 0169

		
		/// <summary>
		/// The return type is the interface IImageFormat rather than a class. GetObject wraps
		/// whatever Java object is returned as that interface, and a null Java result comes back as
		/// a null reference.
		/// </summary>
		public unsafe virtual global::Org.Apache.Commons.Imaging.IImageFormat Format {
			[Register ("getFormat", "()Lorg/apache/commons/imaging/ImageFormat;", "GetGetFormatHandler")]
			get {
				const string __id = "getFormat.()Lorg/apache/commons/imaging/ImageFormat;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.IImageFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			
		}

		/// <summary>
		/// Cached callback delegate for getFormatDetails, built on first request.
		/// </summary>
		static Delegate cb_getFormatDetails;
#pragma warning disable 0169
		static Delegate GetGetFormatDetailsHandler ()
		{
			if (cb_getFormatDetails == null)
				cb_getFormatDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatDetails);
			return cb_getFormatDetails;
		}

		/// <summary>
		/// The managed string is copied into a new Java string whose local reference goes back to
		/// the JNI caller.
		/// </summary>
		static IntPtr n_GetFormatDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatDetails);
		}
#pragma warning restore 0169

		
		/// <summary>
		/// GetString copies the Java string into a .NET string and, because of TransferLocalRef,
		/// releases the returned local reference. The .NET value therefore does not track later
		/// changes on the Java side.
		/// </summary>
		public unsafe virtual string FormatDetails {
			[Register ("getFormatDetails", "()Ljava/lang/String;", "GetGetFormatDetailsHandler")]
			get {
				const string __id = "getFormatDetails.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			
		}

		static Delegate cb_getFormatName;
#pragma warning disable 0169
		static Delegate GetGetFormatNameHandler ()
		{
			if (cb_getFormatName == null)
				cb_getFormatName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormatName);
			return cb_getFormatName;
		}

		/// <summary>
		/// Same pattern as n_GetFormatDetails, but for the format name.
		/// </summary>
		static IntPtr n_GetFormatName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormatName);
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Returns the format name as a copied .NET string. Each read makes a fresh JNI call and a
		/// fresh copy.
		/// </summary>
		public unsafe virtual string FormatName {
			[Register ("getFormatName", "()Ljava/lang/String;", "GetGetFormatNameHandler")]
			get {
				const string __id = "getFormatName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getHeight. It returns the managed Height, so a managed
		/// override is used.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Height is read through the int path, like Width. No handle is involved, so nothing needs
		/// releasing.
		/// </summary>
		public unsafe virtual int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_isProgressive;
#pragma warning disable 0169
		static Delegate GetIsProgressiveHandler ()
		{
			if (cb_isProgressive == null)
				cb_isProgressive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProgressive);
			return cb_isProgressive;
		}

		/// <summary>
		/// Java-to-managed entry for isProgressive. The bool is marshaled back as a JNI boolean.
		/// </summary>
		static bool n_IsProgressive (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsProgressive;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Reads the Java isProgressive result through InvokeVirtualBooleanMethod. Java getters
		/// named is... are exposed as Is... properties.
		/// </summary>
		public unsafe virtual bool IsProgressive {
			[Register ("isProgressive", "()Z", "GetIsProgressiveHandler")]
			get {
				const string __id = "isProgressive.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_isTransparent;
#pragma warning disable 0169
		static Delegate GetIsTransparentHandler ()
		{
			if (cb_isTransparent == null)
				cb_isTransparent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTransparent);
			return cb_isTransparent;
		}

		static bool n_IsTransparent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTransparent;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Same boolean read as IsProgressive, but for the Java isTransparent method.
		/// </summary>
		public unsafe virtual bool IsTransparent {
			[Register ("isTransparent", "()Z", "GetIsTransparentHandler")]
			get {
				const string __id = "isTransparent.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_getMimeType;
#pragma warning disable 0169
		static Delegate GetGetMimeTypeHandler ()
		{
			if (cb_getMimeType == null)
				cb_getMimeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMimeType);
			return cb_getMimeType;
		}

		/// <summary>
		/// Java-to-managed entry for getMimeType. It copies the managed string into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetMimeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MimeType);
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Returns the MIME type text from Java as a copied .NET string.
		/// </summary>
		public unsafe virtual string MimeType {
			[Register ("getMimeType", "()Ljava/lang/String;", "GetGetMimeTypeHandler")]
			get {
				const string __id = "getMimeType.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				
			}
			
		}

		static Delegate cb_getNumberOfImages;
#pragma warning disable 0169
		static Delegate GetGetNumberOfImagesHandler ()
		{
			if (cb_getNumberOfImages == null)
				cb_getNumberOfImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfImages);
			return cb_getNumberOfImages;
		}

		static int n_GetNumberOfImages (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfImages;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Reads the Java image count as an int. Any range rule on the value is decided by the Java
		/// object.
		/// </summary>
		public unsafe virtual int NumberOfImages {
			[Register ("getNumberOfImages", "()I", "GetGetNumberOfImagesHandler")]
			get {
				const string __id = "getNumberOfImages.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_getPhysicalHeightDpi;
#pragma warning disable 0169
		static Delegate GetGetPhysicalHeightDpiHandler ()
		{
			if (cb_getPhysicalHeightDpi == null)
				cb_getPhysicalHeightDpi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPhysicalHeightDpi);
			return cb_getPhysicalHeightDpi;
		}

		static int n_GetPhysicalHeightDpi (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalHeightDpi;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// The DPI values are ints, signature I, while the inch values below are floats, signature
		/// F. Mixing up InvokeVirtualInt32Method and InvokeVirtualSingleMethod would fail the
		/// lookup, because __id includes the return type.
		/// </summary>
		public unsafe virtual int PhysicalHeightDpi {
			[Register ("getPhysicalHeightDpi", "()I", "GetGetPhysicalHeightDpiHandler")]
			get {
				const string __id = "getPhysicalHeightDpi.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_getPhysicalHeightInch;
#pragma warning disable 0169
		static Delegate GetGetPhysicalHeightInchHandler ()
		{
			if (cb_getPhysicalHeightInch == null)
				cb_getPhysicalHeightInch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPhysicalHeightInch);
			return cb_getPhysicalHeightInch;
		}

		static float n_GetPhysicalHeightInch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalHeightInch;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Physical height in inches, read through the float path.
		/// </summary>
		public unsafe virtual float PhysicalHeightInch {
			[Register ("getPhysicalHeightInch", "()F", "GetGetPhysicalHeightInchHandler")]
			get {
				const string __id = "getPhysicalHeightInch.()F";
				
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_getPhysicalWidthDpi;
#pragma warning disable 0169
		static Delegate GetGetPhysicalWidthDpiHandler ()
		{
			if (cb_getPhysicalWidthDpi == null)
				cb_getPhysicalWidthDpi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPhysicalWidthDpi);
			return cb_getPhysicalWidthDpi;
		}

		static int n_GetPhysicalWidthDpi (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalWidthDpi;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Horizontal DPI, read as an int, matching the constructor's physicalWidthDpi slot 10.
		/// </summary>
		public unsafe virtual int PhysicalWidthDpi {
			[Register ("getPhysicalWidthDpi", "()I", "GetGetPhysicalWidthDpiHandler")]
			get {
				const string __id = "getPhysicalWidthDpi.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_getPhysicalWidthInch;
#pragma warning disable 0169
		static Delegate GetGetPhysicalWidthInchHandler ()
		{
			if (cb_getPhysicalWidthInch == null)
				cb_getPhysicalWidthInch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPhysicalWidthInch);
			return cb_getPhysicalWidthInch;
		}

		static float n_GetPhysicalWidthInch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalWidthInch;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Horizontal size in inches, read as a float, matching constructor slot 11.
		/// </summary>
		public unsafe virtual float PhysicalWidthInch {
			[Register ("getPhysicalWidthInch", "()F", "GetGetPhysicalWidthInchHandler")]
			get {
				const string __id = "getPhysicalWidthInch.()F";
				
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
				
			}
			
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		
		/// <summary>
		/// Width in pixels, read as an int, matching constructor slot 12.
		/// </summary>
		public unsafe virtual int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
				
			}
			
		}

		/// <summary>
		/// Cached callback delegate for the void dump method. Its delegate type, _JniMarshal_PP_V,
		/// takes only the JNI environment and this pointers.
		/// </summary>
		static Delegate cb_dump;
#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Java-to-managed entry for dump. It forwards to the managed Dump, so a managed override
		/// runs when Java calls dump.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java dump with no arguments and no result. Any output it produces is made on the
		/// Java side.
		/// </summary>
		[Register ("dump", "()V", "GetDumpHandler")]
		
		public unsafe virtual void Dump ()
		{
			const string __id = "dump.()V";
			
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			
		}

		/// <summary>
		/// Cached callback delegate for getColorType, built on first request.
		/// </summary>
		static Delegate cb_getColorType;
#pragma warning disable 0169
		static Delegate GetGetColorTypeHandler ()
		{
			if (cb_getColorType == null)
				cb_getColorType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColorType);
			return cb_getColorType;
		}

		static IntPtr n_GetColorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java enum constant behind the managed result, or a
			// null reference if the result is null.
			return JNIEnv.ToLocalJniHandle (__this.GetColorType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a method rather than a property. The trailing ! only silences nullable
		/// warnings and does not guarantee a non-null result.
		/// </summary>
		[Register ("getColorType", "()Lorg/apache/commons/imaging/ImageInfo$ColorType;", "GetGetColorTypeHandler")]
		
		public unsafe virtual global::Org.Apache.Commons.Imaging.ImageInfo.ColorType GetColorType ()
		{
			const string __id = "getColorType.()Lorg/apache/commons/imaging/ImageInfo$ColorType;";
			
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			
		}

		/// <summary>
		/// Cached callback delegate for getCompressionAlgorithm, built on first request.
		/// </summary>
		static Delegate cb_getCompressionAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetCompressionAlgorithmHandler ()
		{
			if (cb_getCompressionAlgorithm == null)
				cb_getCompressionAlgorithm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompressionAlgorithm);
			return cb_getCompressionAlgorithm;
		}

		static IntPtr n_GetCompressionAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCompressionAlgorithm ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the wrapped Java CompressionAlgorithm constant that the Java object reports.
		/// </summary>
		[Register ("getCompressionAlgorithm", "()Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;", "GetGetCompressionAlgorithmHandler")]
		
		public unsafe virtual global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm GetCompressionAlgorithm ()
		{
			const string __id = "getCompressionAlgorithm.()Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
			
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			
		}

		/// <summary>
		/// Cached callback delegate for the two-argument toString overload. Its long name carries
		/// the parameter types so it cannot clash with other toString forms.
		/// </summary>
		static Delegate cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
				cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ToString_Ljava_io_PrintWriter_Ljava_lang_String_);
			return cb_toString_Ljava_io_PrintWriter_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are converted with DoNotTransfer because the Java caller still owns those
		/// references. The PrintWriter is wrapped, and the prefix is copied into a .NET string.
		/// </summary>
		static void n_ToString_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pw, IntPtr native_prefix)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter pw = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_pw, JniHandleOwnership.DoNotTransfer);
			string prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			__this.ToString (pw, prefix);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload writes to a PrintWriter with a prefix. It does not override
		/// object.ToString() and returns nothing.
		/// </summary>
		[Register ("toString", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetToString_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
		
		public unsafe virtual void ToString (global::Java.IO.PrintWriter pw, string prefix)
		{
			const string __id = "toString.(Ljava/io/PrintWriter;Ljava/lang/String;)V";
			// The prefix becomes a Java string local reference. It is deleted in finally, even if
			// the Java method throws.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null writer is passed as a null Java reference. What happens then is decided
				// by the Java method.
				__args [0] = new JniArgumentValue ((pw == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pw).Handle);
				__args [1] = new JniArgumentValue (native_prefix);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
				// Keeps the writer wrapper alive until the call has finished with its handle.
				global::System.GC.KeepAlive (pw);
			}
		}

		/// <summary>
		/// Cached callback delegate for usesPalette, built on first request.
		/// </summary>
		static Delegate cb_usesPalette;
#pragma warning disable 0169
		static Delegate GetUsesPaletteHandler ()
		{
			if (cb_usesPalette == null)
				cb_usesPalette = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UsesPalette);
			return cb_usesPalette;
		}

		static bool n_UsesPalette (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.ImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UsesPalette ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound as a method rather than a property, because the Java name does not start with get
		/// or is. It returns the Java boolean unchanged.
		/// </summary>
		[Register ("usesPalette", "()Z", "GetUsesPaletteHandler")]
		
		public unsafe virtual bool UsesPalette ()
		{
			const string __id = "usesPalette.()Z";
			
			
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
			
		}

		/// <summary>
		/// One static JNI member table per wrapped Java class. It resolves and caches method and
		/// field IDs from the "name.signature" __id strings. Every instance member in this class
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/ImageInfo", typeof (ImageInfo));

		/// <summary>
		/// Returns the handle of the Java class reference held by _members. The new keyword hides
		/// the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference instead of creating a Java object. GetObject uses it
		/// when Java hands back an ImageInfo, and transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected ImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps the Java ColorType enum. Each constant is a Java static field read on demand, and
		/// the class is sealed with an internal constructor, so instances come only from Java.
		/// </summary>
		[Register ("org/apache/commons/imaging/ImageInfo$ColorType", DoNotGenerateAcw = true)]
		public sealed class ColorType : global::Java.Lang.Enum {

			/// <summary>
			/// Each read fetches the Java static field BW and wraps the returned local reference.
			/// Nothing is cached in this property.
			/// </summary>
			[Register ("BW")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Bw {
				get {
					const string __id = "BW.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("CMYK")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Cmyk {
				get {
					const string __id = "CMYK.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("GRAYSCALE")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Grayscale {
				get {
					const string __id = "GRAYSCALE.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("OTHER")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Other {
				get {
					const string __id = "OTHER.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The C# names follow the Java constant names, for example RGB becomes Rgb and YCbCr
			/// stays YCbCr. The lookup always uses the Java spelling inside __id.
			/// </summary>
			[Register ("RGB")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Rgb {
				get {
					const string __id = "RGB.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("UNKNOWN")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Unknown {
				get {
					const string __id = "UNKNOWN.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("YCC")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Ycc {
				get {
					const string __id = "YCC.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("YCCK")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType Ycck {
				get {
					const string __id = "YCCK.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("YCbCr")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.ColorType YCbCr {
				get {
					const string __id = "YCbCr.Lorg/apache/commons/imaging/ImageInfo$ColorType;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Class handle of the Java ColorType enum, separate from the outer ImageInfo class
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Internal, so only the runtime wrapping path creates ColorType instances, from Java
			/// references.
			/// </summary>
			internal ColorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Declared after the properties that use it. The static initializer still runs before
			/// any static member reads it, so order in the file does not matter.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/ImageInfo$ColorType", typeof (ColorType));

			/// <summary>
			/// Calls Java valueOf, which matches the exact Java constant name. For example, "YCbCr"
			/// finds YCbCr but "YCBCR" does not. Java rejects a non-matching name with
			/// IllegalArgumentException, which surfaces here as a Java exception.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/ImageInfo$ColorType;", "")]
			public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo.ColorType ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/ImageInfo$ColorType;";
				// The name string's local reference is freed in finally, even when valueOf throws
				// for an unknown name.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.ColorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Java values() returns a new array on each call. GetArray copies it into a managed
			/// array of wrappers and releases the returned reference.
			/// </summary>
			[Register ("values", "()[Lorg/apache/commons/imaging/ImageInfo$ColorType;", "")]
			public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo.ColorType[] Values ()
			{
				const string __id = "values.()[Lorg/apache/commons/imaging/ImageInfo$ColorType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Org.Apache.Commons.Imaging.ImageInfo.ColorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.ImageInfo.ColorType));
			}

		}

		/// <summary>
		/// Wraps the Java CompressionAlgorithm enum in the same way as ColorType, with its own
		/// member table and class handle.
		/// </summary>
		[Register ("org/apache/commons/imaging/ImageInfo$CompressionAlgorithm", DoNotGenerateAcw = true)]
		public sealed class CompressionAlgorithm : global::Java.Lang.Enum {

			/// <summary>
			/// ADAPTIVE_RLE is exposed as AdaptiveRle and CCITT_1D as Ccitt1d. The Java spelling
			/// inside __id is what the lookup uses.
			/// </summary>
			[Register ("ADAPTIVE_RLE")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm AdaptiveRle {
				get {
					const string __id = "ADAPTIVE_RLE.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("CCITT_1D")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Ccitt1d {
				get {
					const string __id = "CCITT_1D.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("CCITT_GROUP_3")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm CcittGroup3 {
				get {
					const string __id = "CCITT_GROUP_3.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("CCITT_GROUP_4")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm CcittGroup4 {
				get {
					const string __id = "CCITT_GROUP_4.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("JPEG")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Jpeg {
				get {
					const string __id = "JPEG.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("LZW")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Lzw {
				get {
					const string __id = "LZW.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// NONE is a real Java constant, distinct from a null reference returned by
			/// GetCompressionAlgorithm.
			/// </summary>
			[Register ("NONE")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm None {
				get {
					const string __id = "NONE.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("PACKBITS")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Packbits {
				get {
					const string __id = "PACKBITS.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("PNG_FILTER")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm PngFilter {
				get {
					const string __id = "PNG_FILTER.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("PSD")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Psd {
				get {
					const string __id = "PSD.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("RLE")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Rle {
				get {
					const string __id = "RLE.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("UNKNOWN")]
			public static global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm Unknown {
				get {
					const string __id = "UNKNOWN.Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Class handle of the Java CompressionAlgorithm enum, taken from its own _members
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}


			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Internal wrapping constructor. As with ColorType, user code cannot create new
			/// constants.
			/// </summary>
			internal CompressionAlgorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/ImageInfo$CompressionAlgorithm", typeof (CompressionAlgorithm));

			/// <summary>
			/// Looks up a constant by its Java name. For example, "PNG_FILTER" returns PngFilter,
			/// but "PngFilter" does not match and Java throws IllegalArgumentException.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;", "")]
			public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns all CompressionAlgorithm constants as a managed array, copied from a fresh
			/// Java values() array on each call.
			/// </summary>
			[Register ("values", "()[Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;", "")]
			public static unsafe global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm[] Values ()
			{
				const string __id = "values.()[Lorg/apache/commons/imaging/ImageInfo$CompressionAlgorithm;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.ImageInfo.CompressionAlgorithm));
			}

		}
	}
}
