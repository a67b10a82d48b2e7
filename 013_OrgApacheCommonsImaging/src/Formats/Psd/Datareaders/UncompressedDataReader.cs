/*
 * Binds the Java UncompressedDataReader, a DataReader built on a DataParser, so .NET code can
 * construct one. Construction is the only operation exposed; the DataParser reaches the Java
 * constructor as a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Psd.Datareaders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.datareaders']/class[@name='UncompressedDataReader']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/psd/datareaders/UncompressedDataReader", DoNotGenerateAcw=true)]
	public class UncompressedDataReader : global::Java.Lang.Object, global::Org.Apache.Commons.Imaging.Formats.Psd.Datareaders.IDataReader {
		/// <summary>
		/// Method table for the UncompressedDataReader Java class, through which construction is
		/// dispatched.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/psd/datareaders/UncompressedDataReader", typeof (UncompressedDataReader));

		/// <summary>
		/// JNI handle of the Java UncompressedDataReader class.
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
		/// Runtime entry for wrapping a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected UncompressedDataReader (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.psd.datareaders']/class[@name='UncompressedDataReader']/constructor[@name='UncompressedDataReader' and count(parameter)=1 and parameter[1][@type='DataParser']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/imaging/formats/psd/dataparsers/DataParser;)V", "")]
		public unsafe UncompressedDataReader (global::Org.Apache.Commons.Imaging.Formats.Psd.Dataparsers.DataParser dataParser) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when Java has already started constructing this object, so only one
			// Java instance exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "(Lorg/apache/commons/imaging/formats/psd/dataparsers/DataParser;)V";
				var __jnienv = stackalloc JniArgumentValue [1];
				// A null dataParser becomes a Java null; otherwise its handle is passed.
				__jnienv [0] = new JniArgumentValue ((dataParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataParser).Handle);
				// Passing the actual runtime type lets a managed subclass be created as its own
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jnienv);
				// This object owns the returned local reference before the Java constructor is
				// completed by FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
			} finally {
				// Keeps dataParser alive through the Java constructor call, since only its handle
				// was passed.
				global::System.GC.KeepAlive (dataParser);
			}
		}

	}
}
