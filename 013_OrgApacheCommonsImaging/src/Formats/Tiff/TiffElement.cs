/*
 * Lets managed code read the description of Java TIFF elements in both directions. A managed
 * subclass that overrides ElementDescription is reached from Java through the cached handler and
 * n_GetElementDescription. A Java object whose class has no managed binding is wrapped by an
 * invoker that calls getElementDescription over JNI. TiffElement, DataElement and each invoker
 * keep their own static _members, so lookups resolve against the Java class paired with that
 * managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff {

	/// <summary>
	/// Binds the abstract Java base of the parts of a TIFF file (header, directories, data blocks).
	/// The bound subclasses override ElementDescription, the one member callers use.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffElement", DoNotGenerateAcw=true)]
	public abstract class TiffElement : global::Java.Lang.Object {

		/// <summary>
		/// Each bound class returns its own static _members here, so JNI lookups made for this
		/// instance use the Java class registered for TiffElement.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both this handle and ThresholdType come from the same _members, so the runtime always
		/// sees one Java class paired with one managed type.
		/// </summary>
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
		/// Only wraps an existing Java reference; transfer says whether this wrapper takes over the
		/// caller's reference or makes its own.
		/// </summary>
		protected TiffElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate cached by GetGetElementDescriptionHandler after its first call and
		/// reused from then on.
		/// </summary>
		static Delegate cb_getElementDescription;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ElementDescription, so the runtime calls it when it
		/// binds a managed subclass that overrides the getter to Java; the null check makes later
		/// calls return the first delegate.
		/// </summary>
		static Delegate GetGetElementDescriptionHandler ()
		{
			if (cb_getElementDescription == null)
				cb_getElementDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementDescription);
			return cb_getElementDescription;
		}

		/// <summary>
		/// Java calls to getElementDescription on a managed subclass land here: the raw this handle
		/// is turned back into its managed object, the overriding getter runs, and its .NET string
		/// becomes a new Java string returned to the caller.
		/// </summary>
		static IntPtr n_GetElementDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame, not to this
			// wrapper.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ElementDescription);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute ties the getter to the Java method name and its JNI signature: no
		/// arguments, returns java.lang.String.
		/// </summary>
		public abstract string ElementDescription {
			[Register ("getElementDescription", "()Ljava/lang/String;", "GetGetElementDescriptionHandler")] get;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffElement", typeof (TiffElement));

		/// <summary>
		/// Binds the abstract Java TiffElement$DataElement, a TIFF element that carries raw image
		/// bytes; TiffImageData.Data derives from it.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffElement$DataElement", DoNotGenerateAcw=true)]
		public abstract class DataElement : global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffElement {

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

			protected DataElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffElement$DataElement", typeof (DataElement));
		}

		/// <summary>
		/// Wraps a Java DataElement whose concrete class has no managed binding.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffElement$DataElement", DoNotGenerateAcw=true)]
		internal class DataElementInvoker : DataElement {

			public DataElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public override unsafe string ElementDescription {
				[Register ("getElementDescription", "()Ljava/lang/String;", "GetGetElementDescriptionHandler")]
				get {
					// The lookup key is the method name joined to its JNI signature with a dot.
					const string __id = "getElementDescription.()Ljava/lang/String;";
					// Calls the Java method virtually with no arguments, so the concrete Java
					// class's implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result arrives as a local reference; TransferLocalRef converts it to a
					// .NET string and frees that reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same Java class name as DataElement but the invoker as managed type, which is what
			/// ThresholdType then reports.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffElement$DataElement", typeof (DataElementInvoker));
		}
	}

	/// <summary>
	/// Wraps a Java TiffElement whose concrete class has no managed binding.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/tiff/TiffElement", DoNotGenerateAcw=true)]
	internal class TiffElementInvoker : TiffElement {

		public TiffElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe string ElementDescription {
			[Register ("getElementDescription", "()Ljava/lang/String;", "GetGetElementDescriptionHandler")]
			get {
				const string __id = "getElementDescription.()Ljava/lang/String;";
				// Same call path as DataElementInvoker.ElementDescription, resolved against the
				// TiffElement class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/tiff/TiffElement", typeof (TiffElementInvoker));
	}
}
