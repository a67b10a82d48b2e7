/*
 * Binds the Java class com/lanribex/android/sdk/utils/FileUtils, which is constructed with an
 * Android Context and mixes static calls with overridable instance members. The static methods
 * forward their arguments to Java and convert the result. The virtual members work in both
 * directions. A managed caller reaches Java through virtual dispatch on this. When Java invokes
 * one of those methods on an object backed by a managed subclass, the handler named in its
 * Register attribute supplies a cached delegate to an n_ method. That method finds the managed
 * peer, converts the arguments and calls the managed member. Java argument references are never
 * taken over by the managed side, while results returned to Java are new local references.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IxdaZa.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/utils/FileUtils", DoNotGenerateAcw=true)]
	public class FileUtils : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java FileUtils class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FileUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table shared by the constructor, the static calls and the virtual instance calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/lanribex/android/sdk/utils/FileUtils", typeof (FileUtils));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/constructor[@name='FileUtils' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FileUtils (global::Android.Content.Context? context) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one, for example
			// when it is being attached to an existing Java instance.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent as a zero handle. The finally block keeps the context
				// peer alive while the Java constructor runs.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance, which receives this and the
				// same argument array.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for getMetaData, filled on first request and reused after that.
		/// </summary>
		static Delegate? cb_getMetaData;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on MetaData's getter. It returns the
		/// delegate to bind to the Java method.
		/// </summary>
		static Delegate GetGetMetaDataHandler ()
		{
			// CreateDelegate wraps n_GetMetaData as a Func taking the JNI environment and the Java
			// this, and returning a handle.
			if (cb_getMetaData == null)
				cb_getMetaData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetaData);
			return cb_getMetaData;
		}

		/// <summary>
		/// Called from Java. It maps native__this to its managed FileUtils without taking the
		/// handle, reads MetaData (possibly overridden), and returns a new local reference for Java
		/// to receive. The ! assumes a managed peer exists for that handle.
		/// </summary>
		static IntPtr n_GetMetaData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Utils.FileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MetaData);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.OS.Bundle? MetaData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='getMetaData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetaData", "()Landroid/os/Bundle;", "GetGetMetaDataHandler")]
			get {
				// Virtual dispatch on this lets a Java-side override of getMetaData run. GetObject
				// returns a Bundle peer that takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMetaData.()Landroid/os/Bundle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='assetJsonFileToString' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("assetJsonFileToString", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? AssetJsonFileToString (global::Android.Content.Context? appContext, string? fileName)
		{
			// Only the file name becomes a new Java reference here. The context is passed by its
			// existing handle and is merely kept alive.
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The argument order follows "(Landroid/content/Context;Ljava/lang/String;)": the
				// context in slot 0 and the file name in slot 1.
				__args [0] = new global::Java.Interop.JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fileName);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("assetJsonFileToString.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
				global::System.GC.KeepAlive (appContext);
			}
		}

		/// <summary>
		/// Cached delegate for containsFile, built on the first handler request.
		/// </summary>
		static Delegate? cb_containsFile_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='containsFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("containsFile", "(Ljava/lang/String;)Z", "GetContainsFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsFile (string? fileName)
		{
			// The boolean result comes back directly as a C# bool, so the only reference to
			// release is the file name string.
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fileName);
				// Dispatches virtually on this, so a Java subclass's containsFile is the one that
				// runs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsFile.(Ljava/lang/String;)Z", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler named in ContainsFile's Register attribute. The Func shape is (env, this,
		/// fileName) to bool, matching "(Ljava/lang/String;)Z".
		/// </summary>
		static Delegate GetContainsFile_Ljava_lang_String_Handler ()
		{
			if (cb_containsFile_Ljava_lang_String_ == null)
				cb_containsFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsFile_Ljava_lang_String_);
			return cb_containsFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. Both lookups use DoNotTransfer because the references still belong to
		/// the Java caller, and the bool goes back as is.
		/// </summary>
		static bool n_ContainsFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::IxdaZa.Android.Utils.FileUtils __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Utils.FileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = global::Android.Runtime.JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsFile (fileName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='createImageFile' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createImageFile", "()Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? CreateImageFile ()
		{
			// The method takes no arguments, so null is passed for the argument array. The
			// returned Java File gets a managed peer that takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.StaticMethods.InvokeObjectMethod ("createImageFile.()Ljava/io/File;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for loadFile, filled on first request.
		/// </summary>
		static Delegate? cb_loadFile_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='loadFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadFile", "(Ljava/lang/String;)Ljava/lang/String;", "GetLoadFile_Ljava_lang_String_Handler")]
		public virtual unsafe string? LoadFile (string? fileName)
		{
			// Sends the file name as a new Java string, freed in finally whatever loadFile returns
			// or throws.
			IntPtr native_fileName = global::Android.Runtime.JNIEnv.NewString (fileName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fileName);
				// Virtual dispatch on this, so a Java-side override of loadFile is honoured.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("loadFile.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for LoadFile. Its Func shape (env, this, fileName) to handle matches
		/// "(Ljava/lang/String;)Ljava/lang/String;".
		/// </summary>
		static Delegate GetLoadFile_Ljava_lang_String_Handler ()
		{
			if (cb_loadFile_Ljava_lang_String_ == null)
				cb_loadFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadFile_Ljava_lang_String_);
			return cb_loadFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. It converts fileName without taking the reference, calls LoadFile
		/// (possibly a managed override), and returns the result as a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_LoadFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::IxdaZa.Android.Utils.FileUtils __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Utils.FileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fileName = global::Android.Runtime.JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.LoadFile (fileName);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='streamToString' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[global::Android.Runtime.Register ("streamToString", "(Ljava/io/InputStream;)Ljava/lang/String;", "")]
		public static unsafe string? StreamToString (global::System.IO.Stream? @is)
		{
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream local
			// reference. The finally block deletes that reference and keeps the Stream alive until
			// the call has finished.
			IntPtr native__is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native__is);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("streamToString.(Ljava/io/InputStream;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__is);
				global::System.GC.KeepAlive (@is);
			}
		}

		/// <summary>
		/// Cached delegate for stringFromMetaData, filled on first request.
		/// </summary>
		static Delegate? cb_stringFromMetaData_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanribex.android.sdk.utils']/class[@name='FileUtils']/method[@name='stringFromMetaData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("stringFromMetaData", "(Ljava/lang/String;)Ljava/lang/String;", "GetStringFromMetaData_Ljava_lang_String_Handler")]
		public virtual unsafe string? StringFromMetaData (string? fieldName)
		{
			// Sends the field name as a new Java string and releases it in finally, after the
			// result has been converted.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("stringFromMetaData.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for StringFromMetaData, with the same (env, this, String) to handle shape as
		/// LoadFile's.
		/// </summary>
		static Delegate GetStringFromMetaData_Ljava_lang_String_Handler ()
		{
			if (cb_stringFromMetaData_Ljava_lang_String_ == null)
				cb_stringFromMetaData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StringFromMetaData_Ljava_lang_String_);
			return cb_stringFromMetaData_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. It converts fieldName without taking the reference, calls
		/// StringFromMetaData on the managed peer, and returns the managed result as a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_StringFromMetaData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fieldName)
		{
			global::IxdaZa.Android.Utils.FileUtils __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Utils.FileUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? fieldName = global::Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			string? __ret = __this.StringFromMetaData (fieldName);
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169
	}
}
