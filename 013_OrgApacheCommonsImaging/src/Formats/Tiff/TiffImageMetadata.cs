/*
 * Lets C# code on Android read TIFF metadata held in Java objects. The outer class looks up
 * directories, fields, typed field values, GPS data and an output set. Nested classes wrap one
 * directory, one GPS position and one metadata item. Each member forwards to Java over JNI through
 * a static per-class _members table, which caches field and method IDs keyed by the
 * name-and-signature string in each __id constant. Calls into Java keep argument wrappers alive
 * and take over returned local references. The n_ methods and cb_ delegates carry calls the other
 * way, when Java invokes a member that a managed subclass overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata", DoNotGenerateAcw=true)]
	public class TiffImageMetadata : global::Org.Apache.Commons.Imaging.Common.GenericImageMetadata
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/field[@name='contents']"
		[Register ("contents")]
		public global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents Contents {
			// Reads the Java instance field on each access and caches nothing, so a value the Java
			// side assigns later is seen on the next read. GetObjectValue yields a local
			// reference. TransferLocalRef hands that reference to GetObject, which wraps it in a
			// managed peer and takes over releasing it, so this getter must not delete it.
			get {
				// The key is the Java field name, a dot, then the JNI type descriptor. The member
				// table resolves the field ID from it on first use. A wrong name or descriptor
				// only fails then, at run time, and not at build time.
				const string __id = "contents.Lorg/apache/commons/imaging/formats/tiff/TiffContents;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field through a temporary local reference to the value's Java
			// object, so the managed wrapper is never stored on the Java side.
			set {
				const string __id = "contents.Lorg/apache/commons/imaging/formats/tiff/TiffContents;";

				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
				} finally {
					// Runs in finally so the temporary reference is released even when SetValue
					// throws. The Java field holds its own reference to the object after the
					// write, so deleting this local one does not clear the field. Without the
					// delete, repeated sets would pile up local references in the JNI local table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

		/// <summary>
		/// One table per Java class, shared by all instances because it is static. It caches the
		/// class handle and every field and method ID looked up by the __id strings in this class.
		/// The class name must match the Java class exactly, in slash form; otherwise every member
		/// fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata", typeof (TiffImageMetadata));

		/// <summary>
		/// Exposes the raw JNI handle of the Java class from the member table. The new modifier
		/// hides the member of the same name inherited from the base wrapper, so code naming this
		/// type gets this class and not the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the shared base-class plumbing resolve
			// members against this Java class rather than the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and managed type that this
			// wrapper stands for. When an instance's runtime type is a managed subclass instead,
			// calls through the member table are made non-virtually on this Java class. That way
			// an override that calls its base implementation does not bounce through Java back
			// into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Compared by the runtime with the instance's actual managed type to choose between
			// virtual and non-virtual Java calls, as described for ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java method. No
		/// Java constructor runs. transfer states whether this wrapper now owns javaReference and
		/// must release it, or only borrows it.
		/// </summary>
		protected TiffImageMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/constructor[@name='TiffImageMetadata' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffContents']]"
		[Register (".ctor", "(Lorg/apache/commons/imaging/formats/tiff/TiffContents;)V", "")]
		public unsafe TiffImageMetadata (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffContents contents) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: one TiffContents argument and a void return, which JNI
			// uses for every constructor.
			const string __id = "(Lorg/apache/commons/imaging/formats/tiff/TiffContents;)V";

			// The base call above passed IntPtr.Zero, so Handle is normally still zero here. It is
			// already set when the Java side created the object first and this managed peer is
			// being attached to it. Building a second Java object in that case would leave the
			// first one unbound, so the constructor returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and needs no heap allocation. It only has
				// to last until the method returns, and the JNI calls that read it finish before
				// then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null contents becomes a null JNI reference rather than a managed exception.
				// What then happens is up to the Java constructor.
				__args [0] = new JniArgumentValue ((contents == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contents).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Creation takes three steps. StartCreateInstance obtains the Java object for the
				// runtime type; GetType is passed so that a managed subclass is handled. SetHandle
				// then binds that object to this wrapper, and FinishCreateInstance completes any
				// construction still outstanding for a subclass. Binding comes before the last
				// step, so a Java constructor that calls an overridden method finds a wrapper that
				// already has its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed contents wrapper reachable until the JNI calls are done.
				// Without it the collector could reclaim the wrapper right after its Handle was
				// read, and the Java reference it owns could be released while the constructor is
				// still using it.
				global::System.GC.KeepAlive (contents);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAllFields. It is created on the first
		/// request and then reused, so each later registration gets the same delegate.
		/// </summary>
		static Delegate cb_getAllFields;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third argument of the Register attribute on AllFields.
		/// The runtime asks for it when it registers native methods for a managed subclass, so
		/// renaming this method breaks overriding as seen from Java. CreateDelegate wraps
		/// n_GetAllFields so that a managed exception is raised in Java and does not unwind across
		/// the native frame.
		/// </summary>
		static Delegate GetGetAllFieldsHandler ()
		{
			if (cb_getAllFields == null)
				cb_getAllFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllFields);
			return cb_getAllFields;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides getAllFields. native__this is owned
		/// by the caller, so it is wrapped with DoNotTransfer and never released here. The call
		/// goes through the virtual AllFields property, which runs the subclass override. The
		/// returned list becomes a local JNI handle, which Java receives as the method's result.
		/// </summary>
		static IntPtr n_GetAllFields (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.ToLocalJniHandle (__this.AllFields);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getAllFields' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> AllFields {
			[Register ("getAllFields", "()Ljava/util/List;", "GetGetAllFieldsHandler")]
			get {
				const string __id = "getAllFields.()Ljava/util/List;";

				// A null argument pointer means a call with no arguments. The call is virtual in
				// Java unless the instance is a managed subclass, as explained at ThresholdClass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the returned local reference and exposes the
				// java.util.List as IList<TiffField>. Java generics are erased at run time, so the
				// TiffField element type comes only from this declaration.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDirectories;
#pragma warning disable 0169
		static Delegate GetGetDirectoriesHandler ()
		{
			if (cb_getDirectories == null)
				cb_getDirectories = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDirectories);
			return cb_getDirectories;
		}

		static IntPtr n_GetDirectories (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's list back to a Java list handle. The element type is the
			// metadata item interface, so any implementation of it can travel this way.
			return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>.ToLocalJniHandle (__this.Directories);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getDirectories' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem> Directories {
			[Register ("getDirectories", "()Ljava/util/List;", "GetGetDirectoriesHandler")]
			get {
				const string __id = "getDirectories.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list is typed by the item interface. Directory below implements it, but the
				// declared type does not say which implementation each entry has, so test the type
				// before casting an entry to Directory.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGPS;
#pragma warning disable 0169
		static Delegate GetGetGPSHandler ()
		{
			if (cb_getGPS == null)
				cb_getGPS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGPS);
			return cb_getGPS;
		}

		static IntPtr n_GetGPS (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the GPSInfo from the override into a local reference that Java receives as the
			// result.
			return JNIEnv.ToLocalJniHandle (__this.GPS);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getGPS' and count(parameter)=0]"
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.GPSInfo GPS {
			[Register ("getGPS", "()Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata$GPSInfo;", "GetGetGPSHandler")]
			get {
				// GPSInfo is a nested Java class, so its descriptor joins the outer and inner
				// class names with a dollar sign. The same form appears in the Register attribute
				// and must match it.
				const string __id = "getGPS.()Lorg/apache/commons/imaging/formats/tiff/TiffImageMetadata$GPSInfo;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read makes a fresh JNI call and wraps whatever reference comes back. Hold
				// the result in a variable instead of reading GPS repeatedly.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.GPSInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOutputSet;
#pragma warning disable 0169
		static Delegate GetGetOutputSetHandler ()
		{
			if (cb_getOutputSet == null)
				cb_getOutputSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputSet);
			return cb_getOutputSet;
		}

		static IntPtr n_GetOutputSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the override's output set back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.OutputSet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getOutputSet' and count(parameter)=0]"
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet OutputSet {
			[Register ("getOutputSet", "()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;", "GetGetOutputSetHandler")]
			get {
				const string __id = "getOutputSet.()Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputSet;";

				// Each read of OutputSet calls the Java method again, so two reads may give two
				// different objects. Take one reference and work with it if edits are meant to
				// stay together.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_findDirectory_I;
#pragma warning disable 0169
		static Delegate GetFindDirectory_IHandler ()
		{
			if (cb_findDirectory_I == null)
				cb_findDirectory_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FindDirectory_I);
			return cb_findDirectory_I;
		}

		/// <summary>
		/// directoryType arrives as a plain JNI int and passes through unchanged, with no wrapper
		/// or reference to manage.
		/// </summary>
		static IntPtr n_FindDirectory_I (IntPtr jnienv, IntPtr native__this, int directoryType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindDirectory (directoryType));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='findDirectory' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findDirectory", "(I)Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;", "GetFindDirectory_IHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory FindDirectory (int directoryType)
		{
			const string __id = "findDirectory.(I)Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive int goes straight into the argument slot. Nothing managed needs to stay
			// alive during the call, so no KeepAlive follows, unlike the methods that take
			// objects.
			__args [0] = new JniArgumentValue (directoryType);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned TiffDirectory local reference is handed to the wrapper, which then owns
			// and releases it.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
#pragma warning disable 0169
		static Delegate GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ == null)
				cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		}

		static IntPtr n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// tagInfo is also a reference borrowed from Java, so its wrapper uses DoNotTransfer
			// and leaves the reference to the caller.
			var tagInfo = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindField (tagInfo));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("findField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField FindField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tagInfo)
		{
			const string __id = "findField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				// The __id pins the one-argument Java overload. The two-argument findField below
				// is a separate Java method with its own cached ID, and Java-side overloading
				// cannot redirect a call made by ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the tagInfo wrapper alive until the lookup ends, so its Java reference
				// stays valid throughout.
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		static Delegate cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z;
#pragma warning disable 0169
		static Delegate GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ZHandler ()
		{
			if (cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z == null)
				cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z);
			return cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z;
		}

		static IntPtr n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo, bool exactDirectoryMatch)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tagInfo = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer);
			// Passes exactDirectoryMatch through to the managed override unchanged, as JNI
			// delivers it.
			return JNIEnv.ToLocalJniHandle (__this.FindField (tagInfo, exactDirectoryMatch));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='findField' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo'] and parameter[2][@type='boolean']]"
		[Register ("findField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;Z)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ZHandler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField FindField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tagInfo, bool exactDirectoryMatch)
		{
			const string __id = "findField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;Z)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
				// A C# bool becomes a JNI boolean, the Z in the signature. It is a primitive, so
				// it needs no KeepAlive.
				__args [1] = new JniArgumentValue (exactDirectoryMatch);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tagInfo);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Sends the override's Java.Lang.Object result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Ljava/lang/Object;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
		public virtual unsafe global::Java.Lang.Object GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tag)
		{
			// This overload returns a general Java object, and the caller must cast it. C# chooses
			// overloads at compile time from the argument's static type. An argument declared as
			// TagInfo therefore lands here even when the object is a TagInfoShorts at run time; to
			// get short[] back, the argument's declared type must be TagInfoShorts.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as Java.Lang.Object. Converting it to a concrete type such
				// as an array or string is left to the caller.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii> (native_tag, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String array from the override's string[] and returns it as
			// the JNI result.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAscii']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;)[Ljava/lang/String;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoAscii_Handler")]
		public virtual unsafe string[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii tag)
		{
			// This overload returns an array of strings, [Ljava/lang/String;. The TagInfoGpsText
			// and TagInfoXpString overloads return a single string instead.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;)[Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray builds a managed string[] from the Java array and takes over its local
				// reference. The cast is needed because GetArray is typed to return a general
				// Array.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte> (native_tag, JniHandleOwnership.DoNotTransfer);
			// The override's byte[] goes back to Java as a Java byte array through NewArray.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoByte']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;)[B", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoByte_Handler")]
		public virtual unsafe byte[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte tag)
		{
			// [B is a Java byte array. Java bytes are signed, but the managed side uses byte, so a
			// stored -1 reads here as 255.
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The element type passed to GetArray decides the managed array type, byte here,
				// to match the cast in front of it.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Returns the override's doubles to Java as a new Java double array, [D.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoDoubles']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;)[D", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoDoubles_Handler")]
		public virtual unsafe double[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;)[D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// [D maps to double[]; GetArray gives back a managed array of the same length as
				// the Java array.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Returns the override's floats to Java as a Java float array, [F.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoFloats']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;)[F", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoFloats_Handler")]
		public virtual unsafe float[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;)[F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// [F maps to float[]. The element type given to GetArray must agree with the cast,
				// or the cast fails at run time.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText> (native_tag, JniHandleOwnership.DoNotTransfer);
			// NewString converts the override's single string into a Java string for the result,
			// in contrast to the array conversion used for TagInfoAscii.
			return JNIEnv.NewString (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoGpsText']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;)Ljava/lang/String;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoGpsText_Handler")]
		public virtual unsafe string GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString turns the returned Java string into a .NET string and, through
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Sends the override's int[] back as a Java int array, [I.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoLongs']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;)[I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoLongs_Handler")]
		public virtual unsafe int[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals> (native_tag, JniHandleOwnership.DoNotTransfer);
			// The generic argument sets the Java element class, so the array is created as
			// RationalNumber[] and not Object[].
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoRationals']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;)[Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoRationals_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;)[Lorg/apache/commons/imaging/common/RationalNumber;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Each element of the Java RationalNumber array is wrapped as a managed
				// RationalNumber peer.
				return (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes> (native_tag, JniHandleOwnership.DoNotTransfer);
			// The TagInfoSBytes callback shares the [B return with the TagInfoByte one; only the
			// parameter type differs.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSBytes']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes;)[B", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSBytes_Handler")]
		public virtual unsafe byte[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Gives the same [B descriptor and byte[] result as the TagInfoByte overload. Only
				// the parameter type tells the two apart, both in C# and in the JNI ID. Cast each
				// element to sbyte for signed values, which turns 255 back into -1.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Returns the override's short[] to Java as a Java short array, [S.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShorts']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;)[S", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoShorts_Handler")]
		public virtual unsafe short[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;)[S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Java shorts are signed, so a stored bit pattern 0xFFFF reads here as -1. To read
				// it as unsigned, mask with value & 0xFFFF, which gives 65535.
				return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs> (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSLongs']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs;)[I", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSLongs_Handler")]
		public virtual unsafe int[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs;)[I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Like the TagInfoRationals callback, builds a Java RationalNumber array from the
			// override's result.
			return JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSRationals']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;)[Lorg/apache/commons/imaging/common/RationalNumber;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSRationals_Handler")]
		public virtual unsafe global::Org.Apache.Commons.Imaging.Common.RationalNumber[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;)[Lorg/apache/commons/imaging/common/RationalNumber;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Gives the same RationalNumber array type as the TagInfoRationals overload. The
				// parameter type alone selects this Java method.
				return (global::Org.Apache.Commons.Imaging.Common.RationalNumber[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Commons.Imaging.Common.RationalNumber));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Returns short[] as a Java [S array, as in the TagInfoShorts callback.
			return JNIEnv.NewArray (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSShorts']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts;)[S", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoSShorts_Handler")]
		public virtual unsafe short[] GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts;)[S";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same [S descriptor and short[] result as the TagInfoShorts overload,
				// distinguished only by the parameter type.
				return (short[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (short));
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		static Delegate cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_;
#pragma warning disable 0169
		static Delegate GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Handler ()
		{
			if (cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_ == null)
				cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_);
			return cb_getFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_;
		}

		static IntPtr n_GetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var tag = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString> (native_tag, JniHandleOwnership.DoNotTransfer);
			// Returns a single Java string for the override's result, as the TagInfoGpsText
			// callback does.
			return JNIEnv.NewString (__this.GetFieldValue (tag));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoXpString']]"
		[Register ("getFieldValue", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;)Ljava/lang/String;", "GetGetFieldValue_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfoXpString_Handler")]
		public virtual unsafe string GetFieldValue (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString tag)
		{
			const string __id = "getFieldValue.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the single returned Java string to .NET and releases its local
				// reference, the same way as the TagInfoGpsText overload.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (tag);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']"
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata$Directory", DoNotGenerateAcw=true)]
		public class Directory : global::Org.Apache.Commons.Imaging.Common.GenericImageMetadata, global::Org.Apache.Commons.Imaging.Common.IImageMetadataImageMetadataItem {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/field[@name='type']"
			[Register ("type")]
			public int Type {
				// Reads a primitive int field. GetInt32Value returns the value itself, so no local
				// reference is created or released, unlike the object-typed fields in this
				// document.
				get {
					const string __id = "type.I";

					var __v = _members.InstanceFields.GetInt32Value (__id, this);
					return __v;
				}
				set {
					const string __id = "type.I";

					// Writes the int by value straight into the Java field, with no temporary
					// reference to delete.
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Directory keeps its own member table, keyed by the nested Java class name. The outer
			/// class's IDs cannot stand in here, even for methods named alike such as getAllFields
			/// and findField, because the two classes share only a base class and each ID belongs
			/// to the class it was looked up in.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata$Directory", typeof (Directory));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the base plumbing at Directory's table and not at the one inherited from
				// GenericImageMetadata.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Directory's Java class handle serves as its threshold for choosing between
				// virtual and non-virtual calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Directory object without calling any Java constructor.
			/// </summary>
			protected Directory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/constructor[@name='TiffImageMetadata.Directory' and count(parameter)=2 and parameter[1][@type='java.nio.ByteOrder'] and parameter[2][@type='org.apache.commons.imaging.formats.tiff.TiffDirectory']]"
			[Register (".ctor", "(Ljava/nio/ByteOrder;Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;)V", "")]
			public unsafe Directory (global::Java.Nio.ByteOrder byteOrder, global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffDirectory directory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI constructor signature taking a java.nio.ByteOrder and a TiffDirectory, in
				// that order.
				const string __id = "(Ljava/nio/ByteOrder;Lorg/apache/commons/imaging/formats/tiff/TiffDirectory;)V";

				// Returns early when the Java side already created the object and this peer is
				// only being attached to it.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					// Each argument is converted on its own. A null becomes a null JNI reference,
					// so either one can be null independently.
					__args [1] = new JniArgumentValue ((directory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// The same three-step creation as in the outer constructor: create, bind with
					// SetHandle, then finish construction for subclasses.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (byteOrder);
					// Both wrappers stay reachable until construction ends, and each needs its own
					// KeepAlive call.
					global::System.GC.KeepAlive (directory);
				}
			}

			/// <summary>
			/// A separate static cache from the outer class's field of the same name. Nested types
			/// share the name but not the storage.
			/// </summary>
			static Delegate cb_getAllFields;
#pragma warning disable 0169
			static Delegate GetGetAllFieldsHandler ()
			{
				if (cb_getAllFields == null)
					cb_getAllFields = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllFields);
				return cb_getAllFields;
			}

			static IntPtr n_GetAllFields (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java reaches this when a managed subclass of Directory overrides getAllFields.
				// The list goes back to Java as a local handle.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.ToLocalJniHandle (__this.AllFields);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/method[@name='getAllFields' and count(parameter)=0]"
			public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> AllFields {
				[Register ("getAllFields", "()Ljava/util/List;", "GetGetAllFieldsHandler")]
				get {
					const string __id = "getAllFields.()Ljava/util/List;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns the directory's fields as IList<TiffField>, freshly wrapped on every
					// read.
					return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getJpegImageData;
#pragma warning disable 0169
			static Delegate GetGetJpegImageDataHandler ()
			{
				if (cb_getJpegImageData == null)
					cb_getJpegImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJpegImageData);
				return cb_getJpegImageData;
			}

			static IntPtr n_GetJpegImageData (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the override's JpegImageData result back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.JpegImageData);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/method[@name='getJpegImageData' and count(parameter)=0]"
			public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData JpegImageData {
				[Register ("getJpegImageData", "()Lorg/apache/commons/imaging/formats/tiff/JpegImageData;", "GetGetJpegImageDataHandler")]
				get {
					const string __id = "getJpegImageData.()Lorg/apache/commons/imaging/formats/tiff/JpegImageData;";

					// A no-argument Java getter exposed as a read-only property; the managed side
					// adds no caching.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getTiffImageData;
#pragma warning disable 0169
			static Delegate GetGetTiffImageDataHandler ()
			{
				if (cb_getTiffImageData == null)
					cb_getTiffImageData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTiffImageData);
				return cb_getTiffImageData;
			}

			static IntPtr n_GetTiffImageData (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the override's TiffImageData result to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.TiffImageData);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/method[@name='getTiffImageData' and count(parameter)=0]"
			public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData TiffImageData {
				[Register ("getTiffImageData", "()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;", "GetGetTiffImageDataHandler")]
				get {
					const string __id = "getTiffImageData.()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;";

					// Like JpegImageData, this calls Java on each read and wraps the result anew.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_add_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
#pragma warning disable 0169
			static Delegate GetAdd_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler ()
			{
				if (cb_add_Lorg_apache_commons_imaging_formats_tiff_TiffField_ == null)
					cb_add_Lorg_apache_commons_imaging_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lorg_apache_commons_imaging_formats_tiff_TiffField_);
				return cb_add_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
			}

			static void n_Add_Lorg_apache_commons_imaging_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var entry = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField> (native_entry, JniHandleOwnership.DoNotTransfer);
				// add returns void, so nothing is converted back to Java. The entry wrapper uses
				// DoNotTransfer because Java still owns native_entry.
				__this.Add (entry);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffField']]"
			[Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)V", "GetAdd_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler")]
			public virtual unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField entry)
			{
				const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/TiffField;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					// A void call with no result handle. Any reference that Java keeps to the
					// entry is its own, and the KeepAlive below only covers the duration of this
					// call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (entry);
				}
			}

			static Delegate cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
#pragma warning disable 0169
			static Delegate GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler ()
			{
				if (cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ == null)
					cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_);
				return cb_findField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_;
			}

			static IntPtr n_FindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tagInfo)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var tagInfo = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo> (native_tagInfo, JniHandleOwnership.DoNotTransfer);
				// Directory exposes only the one-argument findField; the outer class also has an
				// overload that takes exactDirectoryMatch.
				return JNIEnv.ToLocalJniHandle (__this.FindField (tagInfo));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
			[Register ("findField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetFindField_Lorg_apache_commons_imaging_formats_tiff_taginfos_TagInfo_Handler")]
			public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField FindField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tagInfo)
			{
				const string __id = "findField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)Lorg/apache/commons/imaging/formats/tiff/TiffField;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The found field's local reference is taken over by its wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (tagInfo);
				}
			}

			static Delegate cb_getOutputDirectory_Ljava_nio_ByteOrder_;
#pragma warning disable 0169
			static Delegate GetGetOutputDirectory_Ljava_nio_ByteOrder_Handler ()
			{
				if (cb_getOutputDirectory_Ljava_nio_ByteOrder_ == null)
					cb_getOutputDirectory_Ljava_nio_ByteOrder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOutputDirectory_Ljava_nio_ByteOrder_);
				return cb_getOutputDirectory_Ljava_nio_ByteOrder_;
			}

			static IntPtr n_GetOutputDirectory_Ljava_nio_ByteOrder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_byteOrder)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.Directory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// byteOrder arrives as a borrowed reference to a java.nio.ByteOrder object and is
				// wrapped with DoNotTransfer.
				var byteOrder = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (native_byteOrder, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetOutputDirectory (byteOrder));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='Directory']/method[@name='getOutputDirectory' and count(parameter)=1 and parameter[1][@type='java.nio.ByteOrder']]"
			[Register ("getOutputDirectory", "(Ljava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;", "GetGetOutputDirectory_Ljava_nio_ByteOrder_Handler")]
			public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory GetOutputDirectory (global::Java.Nio.ByteOrder byteOrder)
			{
				const string __id = "getOutputDirectory.(Ljava/nio/ByteOrder;)Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The result is a TiffOutputDirectory from the write package, wrapped from the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (byteOrder);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']"
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata$GPSInfo", DoNotGenerateAcw=true)]
		public class GPSInfo : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='latitudeDegrees']"
			[Register ("latitudeDegrees")]
			public global::Org.Apache.Commons.Imaging.Common.RationalNumber LatitudeDegrees {
				get {
					const string __id = "latitudeDegrees.Lorg/apache/commons/imaging/common/RationalNumber;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Each of the six RationalNumber fields is read live from Java with its own
					// JNI field access and wrapper lookup. Reading all six costs six round trips,
					// while the two double getters below cost one call each.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeDegrees.Lorg/apache/commons/imaging/common/RationalNumber;";

					// The managed RationalNumber is turned into a temporary local reference just
					// for the write.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						// Released in finally; the Java field keeps its own reference to the
						// rational after the write.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='latitudeMinutes']"
			[Register ("latitudeMinutes")]
			public global::Org.Apache.Commons.Imaging.Common.RationalNumber LatitudeMinutes {
				get {
					const string __id = "latitudeMinutes.Lorg/apache/commons/imaging/common/RationalNumber;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeMinutes.Lorg/apache/commons/imaging/common/RationalNumber;";

					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='latitudeRef']"
			[Register ("latitudeRef")]
			public string LatitudeRef {
				get {
					const string __id = "latitudeRef.Ljava/lang/String;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetString copies the Java string into a .NET string and, through
					// TransferLocalRef, releases the local reference that GetObjectValue returned.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeRef.Ljava/lang/String;";

					// NewString creates a new Java string as a local reference that this setter
					// owns, hence the DeleteLocalRef in finally.
					IntPtr __value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='latitudeSeconds']"
			[Register ("latitudeSeconds")]
			public global::Org.Apache.Commons.Imaging.Common.RationalNumber LatitudeSeconds {
				get {
					const string __id = "latitudeSeconds.Lorg/apache/commons/imaging/common/RationalNumber;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Same live read as LatitudeDegrees, for the seconds field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "latitudeSeconds.Lorg/apache/commons/imaging/common/RationalNumber;";

					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='longitudeDegrees']"
			[Register ("longitudeDegrees")]
			public global::Org.Apache.Commons.Imaging.Common.RationalNumber LongitudeDegrees {
				get {
					const string __id = "longitudeDegrees.Lorg/apache/commons/imaging/common/RationalNumber;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Longitude fields follow the latitude pattern, each with its own field key
					// and descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeDegrees.Lorg/apache/commons/imaging/common/RationalNumber;";

					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='longitudeMinutes']"
			[Register ("longitudeMinutes")]
			public global::Org.Apache.Commons.Imaging.Common.RationalNumber LongitudeMinutes {
				get {
					const string __id = "longitudeMinutes.Lorg/apache/commons/imaging/common/RationalNumber;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeMinutes.Lorg/apache/commons/imaging/common/RationalNumber;";

					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='longitudeRef']"
			[Register ("longitudeRef")]
			public string LongitudeRef {
				get {
					const string __id = "longitudeRef.Ljava/lang/String;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The longitude reference string is converted and released the same way as
					// LatitudeRef.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeRef.Ljava/lang/String;";

					// A fresh Java string per write, deleted after SetValue whether or not the
					// write succeeds.
					IntPtr __value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/field[@name='longitudeSeconds']"
			[Register ("longitudeSeconds")]
			public global::Org.Apache.Commons.Imaging.Common.RationalNumber LongitudeSeconds {
				get {
					const string __id = "longitudeSeconds.Lorg/apache/commons/imaging/common/RationalNumber;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Common.RationalNumber>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "longitudeSeconds.Lorg/apache/commons/imaging/common/RationalNumber;";

					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
					} finally {
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}

			/// <summary>
			/// GPSInfo's own table, keyed by the nested Java class name with a dollar sign.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata$GPSInfo", typeof (GPSInfo));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java GPSInfo, for example the one the outer GPS property returns.
			/// </summary>
			protected GPSInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/constructor[@name='TiffImageMetadata.GPSInfo' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.apache.commons.imaging.common.RationalNumber'] and parameter[4][@type='org.apache.commons.imaging.common.RationalNumber'] and parameter[5][@type='org.apache.commons.imaging.common.RationalNumber'] and parameter[6][@type='org.apache.commons.imaging.common.RationalNumber'] and parameter[7][@type='org.apache.commons.imaging.common.RationalNumber'] and parameter[8][@type='org.apache.commons.imaging.common.RationalNumber']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
			public unsafe GPSInfo (string latitudeRef, string longitudeRef, global::Org.Apache.Commons.Imaging.Common.RationalNumber latitudeDegrees, global::Org.Apache.Commons.Imaging.Common.RationalNumber latitudeMinutes, global::Org.Apache.Commons.Imaging.Common.RationalNumber latitudeSeconds, global::Org.Apache.Commons.Imaging.Common.RationalNumber longitudeDegrees, global::Org.Apache.Commons.Imaging.Common.RationalNumber longitudeMinutes, global::Org.Apache.Commons.Imaging.Common.RationalNumber longitudeSeconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Eight parameters: two Java strings followed by six RationalNumber objects. The
				// order must match the C# parameters passed below.
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;Lorg/apache/commons/imaging/common/RationalNumber;)V";

				// Skips creation when the Java side already made the object and this peer is being
				// attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The two strings become Java local references before the try block. This
				// constructor owns them and deletes them in finally.
				IntPtr native_latitudeRef = JNIEnv.NewString (latitudeRef);
				IntPtr native_longitudeRef = JNIEnv.NewString (longitudeRef);
				try {
					// Eight slots in the Java constructor's order: latitudeRef, longitudeRef,
					// latitude degrees, minutes and seconds, then longitude degrees, minutes and
					// seconds. The six rationals share one type, so swapping two of them compiles
					// but stores the values in the wrong fields.
					JniArgumentValue* __args = stackalloc JniArgumentValue [8];
					__args [0] = new JniArgumentValue (native_latitudeRef);
					__args [1] = new JniArgumentValue (native_longitudeRef);
					// A null rational becomes a null JNI reference, so a missing component reaches
					// Java as null.
					__args [2] = new JniArgumentValue ((latitudeDegrees == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latitudeDegrees).Handle);
					__args [3] = new JniArgumentValue ((latitudeMinutes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latitudeMinutes).Handle);
					__args [4] = new JniArgumentValue ((latitudeSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latitudeSeconds).Handle);
					__args [5] = new JniArgumentValue ((longitudeDegrees == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longitudeDegrees).Handle);
					__args [6] = new JniArgumentValue ((longitudeMinutes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longitudeMinutes).Handle);
					__args [7] = new JniArgumentValue ((longitudeSeconds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) longitudeSeconds).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// The three-step creation, as in the other constructors in this document.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The string local references are released once the constructor has run. The
					// Java object keeps its own references to anything it stores, so its fields
					// remain set.
					JNIEnv.DeleteLocalRef (native_latitudeRef);
					JNIEnv.DeleteLocalRef (native_longitudeRef);
					// The rationals lent only their existing handles and are not new local
					// references, so they get KeepAlive rather than DeleteLocalRef.
					global::System.GC.KeepAlive (latitudeDegrees);
					global::System.GC.KeepAlive (latitudeMinutes);
					global::System.GC.KeepAlive (latitudeSeconds);
					global::System.GC.KeepAlive (longitudeDegrees);
					global::System.GC.KeepAlive (longitudeMinutes);
					global::System.GC.KeepAlive (longitudeSeconds);
				}
			}

			static Delegate cb_getLatitudeAsDegreesNorth;
#pragma warning disable 0169
			static Delegate GetGetLatitudeAsDegreesNorthHandler ()
			{
				if (cb_getLatitudeAsDegreesNorth == null)
					cb_getLatitudeAsDegreesNorth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitudeAsDegreesNorth);
				return cb_getLatitudeAsDegreesNorth;
			}

			/// <summary>
			/// Returns the override's double straight to Java; primitives need no handle
			/// conversion.
			/// </summary>
			static double n_GetLatitudeAsDegreesNorth (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.GPSInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LatitudeAsDegreesNorth;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/method[@name='getLatitudeAsDegreesNorth' and count(parameter)=0]"
			public virtual unsafe double LatitudeAsDegreesNorth {
				[Register ("getLatitudeAsDegreesNorth", "()D", "GetGetLatitudeAsDegreesNorthHandler")]
				get {
					const string __id = "getLatitudeAsDegreesNorth.()D";

					// InvokeVirtualDoubleMethod returns the double itself, with no reference to
					// release. The computation happens in the Java method; a Java exception it
					// raises surfaces as a managed exception.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				}
			}

			static Delegate cb_getLongitudeAsDegreesEast;
#pragma warning disable 0169
			static Delegate GetGetLongitudeAsDegreesEastHandler ()
			{
				if (cb_getLongitudeAsDegreesEast == null)
					cb_getLongitudeAsDegreesEast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitudeAsDegreesEast);
				return cb_getLongitudeAsDegreesEast;
			}

			static double n_GetLongitudeAsDegreesEast (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.GPSInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same direct double return as the latitude callback, for the east-based
				// longitude.
				return __this.LongitudeAsDegreesEast;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='GPSInfo']/method[@name='getLongitudeAsDegreesEast' and count(parameter)=0]"
			public virtual unsafe double LongitudeAsDegreesEast {
				[Register ("getLongitudeAsDegreesEast", "()D", "GetGetLongitudeAsDegreesEastHandler")]
				get {
					const string __id = "getLongitudeAsDegreesEast.()D";

					// One JNI call per read; nothing is cached, so repeated reads call Java again.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='TiffMetadataItem']"
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata$TiffMetadataItem", DoNotGenerateAcw=true)]
		public class TiffMetadataItem : global::Org.Apache.Commons.Imaging.Common.GenericImageMetadata.GenericImageMetadataItem {
			/// <summary>
			/// TiffMetadataItem's own table, separate from the generic item base's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffImageMetadata$TiffMetadataItem", typeof (TiffMetadataItem));

			/// <summary>
			/// Hides the base item's class handle with this nested class's own.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java TiffMetadataItem without running a Java constructor.
			/// </summary>
			protected TiffMetadataItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='TiffMetadataItem']/constructor[@name='TiffImageMetadata.TiffMetadataItem' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffField']]"
			[Register (".ctor", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)V", "")]
			public unsafe TiffMetadataItem (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField entry) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Constructor signature taking one TiffField, the field this item wraps.
				const string __id = "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)V";

				// Returns when the Java side already created the object and this peer is only
				// being attached.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null entry is passed as a null JNI reference; the Java constructor decides
					// what that means.
					__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the entry wrapper alive until construction completes.
					global::System.GC.KeepAlive (entry);
				}
			}

			static Delegate cb_getTiffField;
#pragma warning disable 0169
			static Delegate GetGetTiffFieldHandler ()
			{
				if (cb_getTiffField == null)
					cb_getTiffField = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTiffField);
				return cb_getTiffField;
			}

			static IntPtr n_GetTiffField (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageMetadata.TiffMetadataItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the override's TiffField back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.TiffField);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff']/class[@name='TiffImageMetadata']/class[@name='TiffMetadataItem']/method[@name='getTiffField' and count(parameter)=0]"
			public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField TiffField {
				[Register ("getTiffField", "()Lorg/apache/commons/imaging/formats/tiff/TiffField;", "GetGetTiffFieldHandler")]
				get {
					const string __id = "getTiffField.()Lorg/apache/commons/imaging/formats/tiff/TiffField;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each read asks Java for the item's field and wraps the returned reference
					// anew.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffField>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
