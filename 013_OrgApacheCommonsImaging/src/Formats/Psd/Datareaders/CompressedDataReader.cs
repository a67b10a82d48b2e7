/*
 * Binds the Java CompressedDataReader, a DataReader built around a DataParser, so .NET code can
 * create one. Only construction is exposed, and the given DataParser is handed to the Java
 * constructor by handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Datareaders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.datareaders']/class[@name='CompressedDataReader']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/datareaders/CompressedDataReader", DoNotGenerateAcw=true)]
	public class CompressedDataReader : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Psd.Datareaders.IDataReader {
		/// <summary>
		/// Method table bound to the CompressedDataReader Java class; the constructor calls go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/datareaders/CompressedDataReader", typeof (CompressedDataReader));

		/// <summary>
		/// JNI handle of the Java CompressedDataReader class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		///   Returns the <see cref="global::Java.Interop.JniPeerMembers"/> for this type.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java reference with the given ownership, without running any Java
		/// constructor.
		/// </summary>
		protected CompressedDataReader (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.datareaders']/class[@name='CompressedDataReader']/constructor[@name='CompressedDataReader' and count(parameter)=1 and parameter[1][@type='DataParser']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/imaging/formats/psd/dataparsers/DataParser;)V", "")]
		public unsafe CompressedDataReader (global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser dataParser) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java is building this object itself; in that case no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Lorg/apache/commons/imaging/formats/psd/dataparsers/DataParser;)V";
				var __jnienv = stackalloc JniArgumentValue [1];
				// The parser goes over as its JNI handle, and a null parser is passed as a Java
				// null.
				__jnienv [0] = new JniArgumentValue ((dataParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataParser).Handle);
				// Uses the runtime type, so a managed subclass is created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
				// Takes ownership of the local reference before FinishCreateInstance runs the Java
				// constructor with the same argument.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			} finally {
				// Keeps dataParser reachable until the Java constructor has finished, since Java
				// received only its handle.
				global::System.GC.KeepAlive (dataParser);
			}
		}

	}
}
