/*
 * Exposes a Java C-style parser to .NET by forwarding each call through JNI. The constructor and
 * the three static methods turn their arguments into Java references, call the Java member by its
 * signature, convert the returned reference back, and release whatever temporary references they
 * made. All calls share the static _members table, which finds and caches the Java class.
 * NextToken also has a reverse path, through GetNextTokenHandler and n_NextToken, so that Java
 * calls on a managed subclass reach its override.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Org.Apache.Commons.Imaging.Common
{
	/// <java-name>
	/// org/apache/commons/imaging/common/BasicCParser
	/// </java-name>
	[global::Android.Runtime.Register("org/apache/commons/imaging/common/BasicCParser", DoNotGenerateAcw = true)]
	public class BasicCParser : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this type to its Java class by name. Every constructor and method call below
		/// resolves its Java member through this one table, so the name must match the Java class
		/// exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("org/apache/commons/imaging/common/BasicCParser", typeof(BasicCParser));

		/// <summary>
		/// Cached callback for Java calls into nextToken. It stays null until GetNextTokenHandler
		/// first runs.
		/// </summary>
		static Delegate cb_nextToken;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected BasicCParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Constructor.</para>
		/// </summary>
		/// <java-params>
		/// <para>A ByteArrayInputStream to parse.</para>
		/// </java-params>
		[global::Android.Runtime.Register(".ctor", "(Ljava/io/ByteArrayInputStream;)V", "")]
		public unsafe BasicCParser(global::Java.IO.ByteArrayInputStream @is) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when Java code built the
			// instance and the runtime runs this constructor afterwards.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(@is == null ? IntPtr.Zero : @is.Handle);
				// Creation is split in two. StartCreateInstance allocates the Java object for the
				// runtime type, and SetHandle takes over its local reference. Only then does
				// FinishCreateInstance run the Java constructor, so any callback during
				// construction already finds this wrapper bound.
				var objRef = _members.InstanceMethods.StartCreateInstance("(Ljava/io/ByteArrayInputStream;)V", GetType(), args);
				SetHandle(objRef.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/io/ByteArrayInputStream;)V", this, args);
			}
			finally
			{
				// Keeps the stream wrapper reachable until the call returns, because only its raw
				// handle was passed to Java.
				global::System.GC.KeepAlive(@is);
			}
		}

		/// <summary>
		/// The Register attribute on NextToken names this method. The runtime calls it to get the
		/// native entry point, and the delegate is built once and reused.
		/// </summary>
		static Delegate GetNextTokenHandler()
		{
			if (cb_nextToken == null)
				cb_nextToken = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_NextToken));
			return cb_nextToken;
		}

		static IntPtr n_NextToken(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller. The virtual
			// NextToken call then runs a managed override if one exists, and the string goes back
			// as a new local Java reference.
			var __this = global::Java.Lang.Object.GetObject<BasicCParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.NextToken());
		}

		/// <java-name>
		/// nextToken
		/// </java-name>
		[global::Android.Runtime.Register("nextToken", "()Ljava/lang/String;", "GetNextTokenHandler")]
		public virtual unsafe string NextToken()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod("nextToken.()Ljava/lang/String;", this, null);
			// TransferLocalRef makes the conversion release the Java string's local reference once
			// the text is copied, so nothing is left behind per call.
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// preprocess
		/// </java-name>
		[global::Android.Runtime.Register("preprocess", "(Ljava/io/InputStream;Ljava/lang/StringBuilder;Ljava/util/Map;)Ljava/io/ByteArrayOutputStream;", "")]
		public static unsafe global::Java.IO.ByteArrayOutputStream Preprocess(global::System.IO.Stream @is, global::Java.Lang.StringBuilder firstComment, global::System.Collections.Generic.IDictionary<string, string> defines)
		{
			// The .NET stream and dictionary become new local Java references here, and the
			// finally block deletes both whether the call returns or throws. firstComment is
			// passed as its existing handle and needs no cleanup.
			IntPtr native__is = InputStreamAdapter.ToLocalJniHandle(@is);
			IntPtr native_defines = JavaDictionary<string, string>.ToLocalJniHandle(defines);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(native__is);
				args[1] = new global::Java.Interop.JniArgumentValue(firstComment == null ? IntPtr.Zero : firstComment.Handle);
				args[2] = new global::Java.Interop.JniArgumentValue(native_defines);
				var result = _members.StaticMethods.InvokeObjectMethod("preprocess.(Ljava/io/InputStream;Ljava/lang/StringBuilder;Ljava/util/Map;)Ljava/io/ByteArrayOutputStream;", args);
				// The returned Java stream is wrapped, and the wrapper takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayOutputStream>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native__is);
				JNIEnv.DeleteLocalRef(native_defines);
				global::System.GC.KeepAlive(@is);
				global::System.GC.KeepAlive(firstComment);
				global::System.GC.KeepAlive(defines);
			}
		}

		/// <java-name>
		/// tokenizeRow
		/// </java-name>
		[global::Android.Runtime.Register("tokenizeRow", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
		public static unsafe string[] TokenizeRow(string row)
		{
			IntPtr native_row = JNIEnv.NewString(row);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(native_row);
				var result = _members.StaticMethods.InvokeObjectMethod("tokenizeRow.(Ljava/lang/String;)[Ljava/lang/String;", args);
				// The Java String[] is converted to a .NET string[], and its local reference is
				// released.
				return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_row);
			}
		}

		/// <java-name>
		/// unescapeString
		/// </java-name>
		[global::Android.Runtime.Register("unescapeString", "(Ljava/lang/StringBuilder;Ljava/lang/String;)V", "")]
		public static unsafe void UnescapeString(global::Java.Lang.StringBuilder stringBuilder, string @string)
		{
			IntPtr native__string = JNIEnv.NewString(@string);
			try
			{
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				// The builder is passed by its handle, so the Java method acts on the very
				// StringBuilder object the caller holds.
				args[0] = new global::Java.Interop.JniArgumentValue(stringBuilder == null ? IntPtr.Zero : stringBuilder.Handle);
				args[1] = new global::Java.Interop.JniArgumentValue(native__string);
				_members.StaticMethods.InvokeVoidMethod("unescapeString.(Ljava/lang/StringBuilder;Ljava/lang/String;)V", args);
			}
			finally
			{
				// Only the string argument was created here, so only it is deleted. The builder's
				// handle stays owned by its wrapper, which KeepAlive holds until this point.
				JNIEnv.DeleteLocalRef(native__string);
				global::System.GC.KeepAlive(stringBuilder);
			}
		}
	}
}
