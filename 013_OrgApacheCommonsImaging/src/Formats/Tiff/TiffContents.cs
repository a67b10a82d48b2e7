/*
 * Lets C# code use a Java TiffContents object through JNI. Each property and method looks up the
 * Java method or field by its name and JNI signature in the shared static _members table, calls
 * it, and wraps returned handles as managed objects or lists. For calls coming from Java, each
 * registered method has a lazily cached delegate whose static native function finds the managed
 * peer and runs the virtual C# member, so C# overrides take effect. The constructor converts its
 * lists to temporary local references, creates the Java object in a start/finish sequence and
 * frees those references afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Org.Apache.Commons.Imaging.Formats.Tiff {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffContents", DoNotGenerateAcw=true)]
	public class TiffContents : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback for getElements; stays null until GetGetElementsHandler first runs, and
		/// that same delegate is returned from then on.
		/// </summary>
		static Delegate? cb_getElements;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Elements, so Java calls to getElements can be routed
		/// here to reach a C# override.
		/// </summary>
		static Delegate GetGetElementsHandler ()
		{
			if (cb_getElements is null)
				cb_getElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElements);
			return cb_getElements;

			// Runs when Java calls getElements on a managed subclass; native__this is owned by the
			// caller, hence DoNotTransfer.
			static IntPtr n_GetElements (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the virtual Elements property, so an override is used, then returns the
				// list to Java as a new local reference.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement>.ToLocalJniHandle (__this.Elements);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter forwards to Java getElements and returns the list typed as TiffElement items.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement> Elements {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/method[@name='getElements' and count(parameter)=0]"
			[Register ("getElements", "()Ljava/util/List;", "GetGetElementsHandler")]
			get {
				// The id joins the Java method name and its JNI signature; _members resolves it to
				// the Java method.
				const string __id = "getElements.()Ljava/util/List;";
				// Virtual invocation, so an override of getElements in a Java subclass is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// it is released through the wrapper and not here.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for dissect, created on first request like cb_getElements.
		/// </summary>
		static Delegate? cb_dissect;
#pragma warning disable 0169
		static Delegate GetDissectHandler ()
		{
			if (cb_dissect is null)
				cb_dissect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dissect);
			return cb_dissect;

			// Entry point for Java calls to dissect; resolves the managed peer and calls the
			// virtual Dissect.
			static void n_Dissect (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Dissect ();
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/method[@name='dissect' and count(parameter)=0]"
		[Register ("dissect", "()V", "GetDissectHandler")]
		public virtual unsafe void Dissect ()
		{
			// Signature ()V: no arguments and no return value, so any effect comes from the Java
			// method.
			const string __id = "dissect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for findField, created on first request.
		/// </summary>
		static Delegate? cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
#pragma warning disable 0169
		static Delegate GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ is null)
				cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;

			static IntPtr n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
			{
				global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The tag type is nullable, so a null Java argument reaches FindField as null.
				global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo? tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tag, JniHandleOwnership.DoNotTransfer);
				// The found field is turned into a local reference for Java; a null result goes
				// back as null.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FindField (tag));
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("findField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField? FindField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo? tag)
		{
			// The id includes the parameter type, selecting the one-argument findField overload.
			const string __id = "findField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				// One argument slot on the stack; it is only valid during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned TiffField, taking ownership of its local reference; a zero
				// handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the tag wrapper, and through it the Java reference, alive until the Java
				// call has returned.
				GC.KeepAlive (tag);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/field[@name='directories']"
		[Register ("directories")]
		public IList? Directories {
			// Reads the Java field directories directly without calling any method, returning an
			// untyped list.
			get {
				const string __id = "directories.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "directories.Ljava/util/List;";
				// The value becomes a temporary local reference that is valid only long enough to
				// be stored.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// After SetValue the field holds its own reference, so the temporary one is
					// deleted, even if SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/field[@name='header']"
		[Register ("header")]
		public global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader? Header {
			// Reads the Java header field and wraps it as a TiffHeader; a null field gives null.
			get {
				const string __id = "header.Lorg/apache/commons/imaging/formats/tiff/TiffHeader;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "header.Lorg/apache/commons/imaging/formats/tiff/TiffHeader;";
				// Header is a single object, so it goes through JNIEnv rather than JavaList.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Frees the temporary reference after it has been stored, even if storing
					// fails.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/field[@name='tiffFields']"
		[Register ("tiffFields")]
		public IList? TiffFields {
			// Reads the Java tiffFields field directly, as an untyped list.
			get {
				const string __id = "tiffFields.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "tiffFields.Ljava/util/List;";
				// Converts the list to a temporary local reference, which is deleted in the
				// finally block below.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class for TiffContents, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table that the base Java.Lang.Object uses for its own JNI
		/// calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the base class which Java class this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type matched with that Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One table shared by every instance; all field and method lookups above go through it
		/// using the JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffContents", typeof (TiffContents));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected TiffContents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffContents']/constructor[@name='TiffContents' and count(parameter)=3 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffHeader'] and parameter[2][@type='java.util.List'] and parameter[3][@type='java.util.List']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/tiff/TiffHeader;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe TiffContents (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffHeader? tiffHeader, global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory?>? directories, global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField?>? tiffFields) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so
			// creating another would duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			// Both lists are converted to local references before the call; null lists stay null.
			IntPtr native_directories = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory>.ToLocalJniHandle (directories);
			IntPtr native_tiffFields = global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.ToLocalJniHandle (tiffFields);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null header is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((tiffHeader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tiffHeader).Handle);
				__args [1] = new JniArgumentValue (native_directories);
				__args [2] = new JniArgumentValue (native_tiffFields);
				// Passing GetType() means a managed subclass gets a Java object for its own type,
				// not only TiffContents.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/commons/imaging/formats/tiff/TiffHeader;Ljava/util/List;Ljava/util/List;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance so the wrapper is already linked
				// while the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same three arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/commons/imaging/formats/tiff/TiffHeader;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// The temporary list references are freed whether or not construction succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_directories);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tiffFields);
				// Keeps the argument wrappers alive until the Java constructor has finished with
				// their handles.
				GC.KeepAlive (tiffHeader);
				GC.KeepAlive (directories);
				GC.KeepAlive (tiffFields);
			}
		}

	}
}
