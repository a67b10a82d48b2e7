/*
 * Binds the Java PngChunkItxt, a PngTextChunk subclass, to C#. Two Java string fields are exposed
 * as read-write properties, and three overridden getters (Contents, Keyword, Text) call the Java
 * methods. Calls from C# go out through InvokeVirtualObjectMethod on IDs from the static member
 * table. For each getter, the Register attribute names a handler method that lazily builds and
 * caches a delegate to an n_ callback, and Java uses that callback to reach the managed getter.
 * The constructor copies the chunk bytes into a Java array, creates the Java object, and copies
 * the array back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/chunks/PngChunkItxt", DoNotGenerateAcw = true)]
	public class PngChunkItxt : global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngTextChunk {

		[global::Android.Runtime.Register ("languageTag")]
		public string LanguageTag {
			get {
				const string __id = "languageTag.Ljava/lang/String;";

	
			// GetString turns the Java string into a C# string and releases the local reference it
			// was given.
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "languageTag.Ljava/lang/String;";

	
			// NewString makes a temporary Java string, and the finally block deletes that local
			// reference after the field holds it.
			var native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		[global::Android.Runtime.Register ("translatedKeyword")]
		public string TranslatedKeyword {
			get {
				const string __id = "translatedKeyword.Ljava/lang/String;";

	
			return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "translatedKeyword.Ljava/lang/String;";

	
			var native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Resolves both field IDs, the constructor and the three getter methods by
		/// "name.signature" for this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/chunks/PngChunkItxt", typeof (PngChunkItxt));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PngChunkItxt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(III[B)V", "")]
		public unsafe PngChunkItxt (int length, int chunkType, int crc, byte[] bytes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set while the base constructor ran means the Java object exists already, so
			// it is not created again.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_bytes = JNIEnv.NewArray (bytes);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (length);
				__args [1] = new JniArgumentValue (chunkType);
				__args [2] = new JniArgumentValue (crc);
				__args [3] = new JniArgumentValue (native_bytes);
				// The handle is bound between allocation and FinishCreateInstance, so the wrapper
				// is live before the "(III[B)V" constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(III[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III[B)V", this, __args);
			} finally {
				// Copies Java-side changes back into bytes and frees the array reference; this is
				// skipped when bytes is null.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Cached so the delegate is made once and then reused on later lookups.
		/// </summary>
		static Delegate cb_getContents;
#pragma warning disable 0169
		static Delegate GetGetContentsHandler ()
		{
			// Lazy creation with no lock: two threads may each build a delegate, and the last
			// assignment wins.
			if (cb_getContents == null)
				cb_getContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContents);
			return cb_getContents;
		}

		static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java this reference owned by the caller; the wrapper found
			// here only borrows it.
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkItxt __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkItxt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Contents, which may be a C# override, and hands Java a fresh local
			// reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.Contents);
		}
#pragma warning restore 0169

		public override unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PngText Contents {
			[Register ("getContents", "()Lorg/apache/commons/imaging/formats/png/PngText;", "GetGetContentsHandler")]
			get {
				const string __id = "getContents.()Lorg/apache/commons/imaging/formats/png/PngText;";

	
			// Calls getContents virtually on the Java object, so a Java override runs, and wraps
			// the returned local reference as a PngText.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngText> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getKeyword;
#pragma warning disable 0169
		static Delegate GetGetKeywordHandler ()
		{
			if (cb_getKeyword == null)
				cb_getKeyword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKeyword);
			return cb_getKeyword;
		}

		static IntPtr n_GetKeyword (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkItxt __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkItxt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string for the caller in Java.
			return JNIEnv.NewString (__this.Keyword);
		}
#pragma warning restore 0169

		public override unsafe string Keyword {
			[Register ("getKeyword", "()Ljava/lang/String;", "GetGetKeywordHandler")]
			get {
				const string __id = "getKeyword.()Ljava/lang/String;";

	
			// Converts the Java result to a C# string and releases the local reference in the same
			// step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkItxt __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Chunks.PngChunkItxt> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like the keyword callback, this returns a new Java string built from the managed
			// Text value.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		public override unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";

	
			// Invokes getText on the Java object and converts the returned reference to a C#
			// string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
