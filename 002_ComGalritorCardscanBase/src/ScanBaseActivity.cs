/*
 * Exposes a Java scanning activity and its nested camera preview view to C# through JNI, so
 * managed code can read and write the Java object's fields, call its methods, and subclass it.
 * Each field property reads or writes the Java field on every access, found by name and JNI type
 * descriptor through the shared _members lookup. No field value is held in managed memory. Calls
 * run both ways: managed callers go through wrappers that pack arguments into JNI values and
 * invoke the Java method, and Java calls into a managed subclass arrive at static n_ entry points
 * that find the managed peer and dispatch to the virtual member. The runtime reaches those entry
 * points through cached delegates named by the handler string in each Register attribute, and
 * every local reference these wrappers create is deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galritor.Cardscan.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']"
	[global::Android.Runtime.Register ("com/galritor/cardscan/base/ScanBaseActivity", DoNotGenerateAcw=true)]
	public abstract class ScanBaseActivity : global::Android.App.Activity, global::Android.Hardware.Camera.IPreviewCallback, global::Android.Views.View.IOnClickListener, global::Com.Galritor.Cardscan.Base.IOnCameraOpenListener, global::Com.Galritor.Cardscan.Base.IOnObjectListener, global::Com.Galritor.Cardscan.Base.IOnScanListener {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='DELAY_SHOWING_EXPIRATION']"
		[Register ("DELAY_SHOWING_EXPIRATION")]
		public static string DelayShowingExpiration {
			get {
				// GetObjectValue returns a local reference to the Java string, and
				// TransferLocalRef lets GetString take it over and release it, so each read leaves
				// no reference behind and yields a new managed string.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("DELAY_SHOWING_EXPIRATION.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue takes a JNI reference rather than a managed string, so the value is
				// first turned into a Java string held by a local reference.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					// Static fields need no instance, so StaticFields is used and no this argument
					// is passed; the key is the field name, a dot, and the JNI descriptor of
					// java.lang.String.
					_members.StaticFields.SetValue ("DELAY_SHOWING_EXPIRATION.Ljava/lang/String;", new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws; the
					// field keeps its own reference to the stored string, so the local one is not
					// needed afterwards.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='IS_OCR']"
		[Register ("IS_OCR")]
		public static string IsOcr {
			get {
				// Same read path as DelayShowingExpiration, keyed by "IS_OCR"; a wrong name or
				// descriptor in the key fails only at run time, when the field lookup is made.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("IS_OCR.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is created on each write, so two writes of equal text store
				// two distinct Java objects.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("IS_OCR.Ljava/lang/String;", new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// The local reference is freed whether or not the write succeeded.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='MIN_IMAGE_EDGE']"
		[Register ("MIN_IMAGE_EDGE")]
		public static int MinImageEdge {
			get {
				// "I" is the JNI descriptor of a Java int, so the value crosses as a 32-bit
				// integer with no reference to create or free.
				return _members.StaticFields.GetInt32Value ("MIN_IMAGE_EDGE.I");
			}
			set {
				// A primitive write needs no local reference or finally block, unlike the String
				// properties around it.
				_members.StaticFields.SetValue ("MIN_IMAGE_EDGE.I", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='RESULT_CAMERA_OPEN_ERROR']"
		[Register ("RESULT_CAMERA_OPEN_ERROR")]
		public static string ResultCameraOpenError {
			get {
				// Reads the static String field through the shared _members, which serves every
				// instance and subclass alike.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("RESULT_CAMERA_OPEN_ERROR.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The Java string is created before the try, so the finally block only runs once
				// there is a reference to delete.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					// Writing a static field changes it for every activity instance in the
					// process, not only for this one.
					_members.StaticFields.SetValue ("RESULT_CAMERA_OPEN_ERROR.Ljava/lang/String;", new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='RESULT_ENTER_CARD_MANUALLY_REASON']"
		[Register ("RESULT_ENTER_CARD_MANUALLY_REASON")]
		public static string ResultEnterCardManuallyReason {
			get {
				// Same transfer of the returned local reference into GetString as the other static
				// String fields.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("RESULT_ENTER_CARD_MANUALLY_REASON.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the value into a Java string local reference for SetValue.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RESULT_ENTER_CARD_MANUALLY_REASON.Ljava/lang/String;", new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Keeps the thread's local reference table from growing when this setter is
					// called repeatedly.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='RESULT_FATAL_ERROR']"
		[Register ("RESULT_FATAL_ERROR")]
		public static string ResultFatalError {
			get {
				// Each read crosses JNI; callers that need the value many times can keep the
				// returned string.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("RESULT_FATAL_ERROR.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same write sequence as the other static String fields: create, store, delete.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("RESULT_FATAL_ERROR.Ljava/lang/String;", new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Runs after SetValue in every case, so the local reference never outlives
					// this setter.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='denyPermissionButton']"
		[Register ("denyPermissionButton")]
		public string? DenyPermissionButton {
			get {
				// Instance fields pass this, so the value is read from this activity's own Java
				// object and may differ between instances, unlike the static fields above.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("denyPermissionButton.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is held by a local reference that lives only until the
				// finally block below.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					// The activity object comes before the value in the arguments to SetValue for
					// instance fields.
					_members.InstanceFields.SetValue ("denyPermissionButton.Ljava/lang/String;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// The field now holds the string itself, so dropping the local reference does
					// not clear it.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='denyPermissionMessage']"
		[Register ("denyPermissionMessage")]
		public string? DenyPermissionMessage {
			get {
				// Returns the string stored in this instance's Java field, converted into a new
				// managed string on each read.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("denyPermissionMessage.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writes replace the Java field's string reference for this instance only.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("denyPermissionMessage.Ljava/lang/String;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Frees the local reference created for the write.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='denyPermissionTitle']"
		[Register ("denyPermissionTitle")]
		public string? DenyPermissionTitle {
			get {
				// Same instance-field read as DenyPermissionButton, keyed by
				// "denyPermissionTitle".
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("denyPermissionTitle.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, store, delete sequence as the other instance String setters.
				IntPtr jniValue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("denyPermissionTitle.Ljava/lang/String;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Local reference cleanup, run even if the store fails.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='errorCorrectionDurationMs']"
		[Register ("errorCorrectionDurationMs")]
		public long ErrorCorrectionDurationMs {
			get {
				// "J" is the JNI descriptor of a Java long, read as a 64-bit C# long.
				return _members.InstanceFields.GetInt64Value ("errorCorrectionDurationMs.J", this);
			}
			set {
				// Stores the 64-bit value directly; no conversion or reference handling is needed.
				_members.InstanceFields.SetValue ("errorCorrectionDurationMs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mCamera']"
		[Register ("mCamera")]
		protected global::Android.Hardware.Camera? MCamera {
			get {
				// The Java Camera local reference is handed to GetObject, which returns the
				// managed Camera wrapper for that object; a null field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (_members.InstanceFields.GetObjectValue ("mCamera.Landroid/hardware/Camera;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle yields a fresh local reference to the camera's Java object,
				// because SetValue needs a JNI reference rather than the managed wrapper.
				IntPtr jniValue = JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor names android.hardware.Camera, so only that Java type can be
					// stored in this field.
					_members.InstanceFields.SetValue ("mCamera.Landroid/hardware/Camera;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Deleting the local reference does not affect the field, which keeps its own
					// reference to the camera.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mIsPermissionCheckDone']"
		[Register ("mIsPermissionCheckDone")]
		public bool MIsPermissionCheckDone {
			get {
				// "Z" is the JNI descriptor of a Java boolean.
				return _members.InstanceFields.GetBooleanValue ("mIsPermissionCheckDone.Z", this);
			}
			set {
				// Writes the flag on this instance's Java object only.
				_members.InstanceFields.SetValue ("mIsPermissionCheckDone.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mMachineLearningSemaphore']"
		[Register ("mMachineLearningSemaphore")]
		protected global::Java.Util.Concurrent.Semaphore? MMachineLearningSemaphore {
			get {
				// Returns the managed wrapper of the Java Semaphore held in the field; the managed
				// and Java code share that one semaphore object.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Semaphore> (_members.InstanceFields.GetObjectValue ("mMachineLearningSemaphore.Ljava/util/concurrent/Semaphore;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed Semaphore wrapper into a local reference to its Java
				// object.
				IntPtr jniValue = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the semaphore reference in this instance's field.
					_members.InstanceFields.SetValue ("mMachineLearningSemaphore.Ljava/util/concurrent/Semaphore;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Releases the temporary local reference once the field holds the semaphore.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mPredictionStartMs']"
		[Register ("mPredictionStartMs")]
		public long MPredictionStartMs {
			get {
				// Reads the Java long field of this instance.
				return _members.InstanceFields.GetInt64Value ("mPredictionStartMs.J", this);
			}
			set {
				// Writes the 64-bit value into this instance's field.
				_members.InstanceFields.SetValue ("mPredictionStartMs.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mRoiCenterYRatio']"
		[Register ("mRoiCenterYRatio")]
		protected float MRoiCenterYRatio {
			get {
				// "F" is the JNI descriptor of a Java float, which maps to C# float
				// (System.Single) with the same 32-bit format.
				return _members.InstanceFields.GetSingleValue ("mRoiCenterYRatio.F", this);
			}
			set {
				// Stores the float unchanged in this instance's field.
				_members.InstanceFields.SetValue ("mRoiCenterYRatio.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mRotation']"
		[Register ("mRotation")]
		protected int MRotation {
			get {
				// Reads the Java int field of this instance.
				return _members.InstanceFields.GetInt32Value ("mRotation.I", this);
			}
			set {
				// Writes the 32-bit value into this instance's field.
				_members.InstanceFields.SetValue ("mRotation.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mShowNumberAndExpiryAsScanning']"
		[Register ("mShowNumberAndExpiryAsScanning")]
		protected bool MShowNumberAndExpiryAsScanning {
			get {
				// Reads the Java boolean field of this instance.
				return _members.InstanceFields.GetBooleanValue ("mShowNumberAndExpiryAsScanning.Z", this);
			}
			set {
				// Writes the flag into this instance's field.
				_members.InstanceFields.SetValue ("mShowNumberAndExpiryAsScanning.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='mTestingImageReader']"
		[Register ("mTestingImageReader")]
		protected global::Com.Galritor.Cardscan.Base.ITestingImageReaderInternal? MTestingImageReader {
			get {
				// The field's Java type is an interface, so GetObject is asked for the managed
				// interface type, and the object it returns implements
				// ITestingImageReaderInternal.
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ITestingImageReaderInternal> (_members.InstanceFields.GetObjectValue ("mTestingImageReader.Lcom/galritor/cardscan/base/TestingImageReaderInternal;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value is an interface reference; ToLocalJniHandle still gives a local
				// reference to the Java object behind it.
				IntPtr jniValue = JNIEnv.ToLocalJniHandle (value);
				try {
					// The descriptor names the reader interface type, and it must match the Java
					// field's declared type for the lookup to succeed.
					_members.InstanceFields.SetValue ("mTestingImageReader.Lcom/galritor/cardscan/base/TestingImageReaderInternal;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Frees the local reference after the store.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='machineLearningFrame']"
		[Register ("machineLearningFrame")]
		protected IList<byte>? MachineLearningFrame {
			get {
				// "[B" is the JNI descriptor of a Java byte array; FromJniHandle takes over the
				// returned local reference and gives the array back as an IList<byte>, or null for
				// a null field.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("machineLearningFrame.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a Java byte array local reference from the list so it can be stored in
				// the field.
				IntPtr jniValue = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					// Replaces the field's array reference with the new array.
					_members.InstanceFields.SetValue ("machineLearningFrame.[B", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// The field keeps the array after the local reference is deleted.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='objectDetectFile']"
		[Register ("objectDetectFile")]
		protected global::Java.IO.File? ObjectDetectFile {
			get {
				// Returns the managed wrapper of the Java File held in this instance's field.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.InstanceFields.GetObjectValue ("objectDetectFile.Ljava/io/File;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference to the File's Java object, needed by SetValue.
				IntPtr jniValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("objectDetectFile.Ljava/io/File;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Frees the temporary reference once the field holds the File.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='postToMachineLearningThread']"
		[Register ("postToMachineLearningThread")]
		protected bool PostToMachineLearningThread {
			get {
				// Reads the Java boolean field of this instance.
				return _members.InstanceFields.GetBooleanValue ("postToMachineLearningThread.Z", this);
			}
			set {
				// Writes the flag into this instance's field.
				_members.InstanceFields.SetValue ("postToMachineLearningThread.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='sTestingImageReader']"
		[Register ("sTestingImageReader")]
		public static global::Com.Galritor.Cardscan.Base.ITestingImageReaderInternal? STestingImageReader {
			get {
				// Static interface-typed field, read without an instance through StaticFields.
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ITestingImageReaderInternal> (_members.StaticFields.GetObjectValue ("sTestingImageReader.Lcom/galritor/cardscan/base/TestingImageReaderInternal;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the reader into a local reference for the static store.
				IntPtr jniValue = JNIEnv.ToLocalJniHandle (value);
				try {
					// A static store is visible to every instance in the process.
					_members.StaticFields.SetValue ("sTestingImageReader.Lcom/galritor/cardscan/base/TestingImageReaderInternal;", new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Releases the local reference after storing.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='scanStats']"
		[Register ("scanStats")]
		protected global::Com.Galritor.Cardscan.Base.ScanStats? ScanStats {
			get {
				// Returns the managed wrapper for the Java ScanStats object in this instance's
				// field.
				return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanStats> (_members.InstanceFields.GetObjectValue ("scanStats.Lcom/galritor/cardscan/base/ScanStats;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Local reference to the ScanStats Java object for SetValue.
				IntPtr jniValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("scanStats.Lcom/galritor/cardscan/base/ScanStats;", this, new JniObjectReference (jniValue, JniObjectReferenceType.Local));
				} finally {
					// Frees the local reference; the field keeps the object.
					JNIEnv.DeleteLocalRef (jniValue);
				}

			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/field[@name='wasPermissionDenied']"
		[Register ("wasPermissionDenied")]
		public bool WasPermissionDenied {
			get {
				// Reads the Java boolean field of this instance.
				return _members.InstanceFields.GetBooleanValue ("wasPermissionDenied.Z", this);
			}
			set {
				// Writes the flag into this instance's field.
				_members.InstanceFields.SetValue ("wasPermissionDenied.Z", this, value);
			}
		}

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code in this wrapper gets the JNI
		/// class handle of this Java class rather than of Activity.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle comes from the class that _members resolved when it was built.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Inherited member lookups go through this override, so base code resolves fields and
			// methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark the Java class and managed type where this
			// wrapper sits; the runtime uses them when a managed subclass calls a base member, to
			// call the Java implementation instead of dispatching back into the override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the managed type given to _members, ScanBaseActivity.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over javaReference.
		/// </summary>
		protected ScanBaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/constructor[@name='ScanBaseActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanBaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java constructs a
			// managed subclass and its peer is activated, so making another Java object here would
			// create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets StartCreateInstance pick the Java class of the actual
				// managed subclass, so Java calls to overridden members come back to those
				// overrides.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this wrapper; TransferLocalRef hands over the local
				// reference so the wrapper holds the object by its own reference.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the Java no-argument constructor "()V"; creation is
				// split in two so this wrapper already holds the handle when that constructor
				// runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Holds the delegate for the getExpiryResult callback so it is built once and then reused.
		/// </summary>
		static Delegate? cb_getExpiryResult;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the getter's Register attribute and binds
		/// the delegate as the Java native method for a managed subclass.
		/// </summary>
		static Delegate GetGetExpiryResultHandler ()
			=> cb_getExpiryResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiryResult);

		/// <summary>
		/// Finds the managed peer of native__this without taking ownership, since that reference
		/// belongs to the JNI caller, reads the virtual ExpiryResult so an override runs, and
		/// returns a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetExpiryResult (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ExpiryResult);
#pragma warning restore 0169

		public virtual unsafe global::Com.Galritor.Cardscan.Base.Expiry? ExpiryResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='getExpiryResult' and count(parameter)=0]"
			[Register ("getExpiryResult", "()Lcom/galritor/cardscan/base/Expiry;", "GetGetExpiryResultHandler")]
			get {
				// __id joins the Java method name and its JNI signature with a dot; both must
				// match the Java declaration exactly.
				const string __id = "getExpiryResult.()Lcom/galritor/cardscan/base/Expiry;";
				try {
					// Calls getExpiryResult on the Java object; the returned local reference goes
					// to GetObject, which yields the managed Expiry or null.
					return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.Expiry> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasSeenValidPan callback, filled on first use.
		/// </summary>
		static Delegate? cb_hasSeenValidPan;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first request only.
		/// </summary>
		static Delegate GetHasSeenValidPanHandler ()
			=> cb_hasSeenValidPan ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSeenValidPan);

		/// <summary>
		/// Java-side entry that dispatches to the virtual HasSeenValidPan on the managed peer; a
		/// boolean return crosses JNI as a plain value, so no reference is made.
		/// </summary>
		static bool n_HasSeenValidPan (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasSeenValidPan;
#pragma warning restore 0169

		protected virtual unsafe bool HasSeenValidPan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='hasSeenValidPan' and count(parameter)=0]"
			[Register ("hasSeenValidPan", "()Z", "GetHasSeenValidPanHandler")]
			get {
				// "()Z" is a method with no parameters that returns boolean.
				const string __id = "hasSeenValidPan.()Z";
				try {
					// Calls the Java method with null arguments and returns its boolean result
					// directly.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isScanComplete callback.
		/// </summary>
		static Delegate? cb_isScanComplete;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handler getters: built once, then reused.
		/// </summary>
		static Delegate GetIsScanCompleteHandler ()
			=> cb_isScanComplete ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScanComplete);

		/// <summary>
		/// Dispatches a Java call of isScanComplete to the managed peer's IsScanComplete, so an
		/// override's answer reaches Java.
		/// </summary>
		static bool n_IsScanComplete (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsScanComplete;
#pragma warning restore 0169

		public virtual unsafe bool IsScanComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='isScanComplete' and count(parameter)=0]"
			[Register ("isScanComplete", "()Z", "GetIsScanCompleteHandler")]
			get {
				// Name and signature key for isScanComplete, a no-argument method returning
				// boolean.
				const string __id = "isScanComplete.()Z";
				try {
					// Returns the Java method's boolean result.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// A static member cannot be overridden, so its Register attribute names no handler and no
		/// Java-side entry point exists for it.
		/// </summary>
		public static unsafe global::Com.Galritor.Cardscan.Base.MachineLearningThread? MachineLearningThread {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='getMachineLearningThread' and count(parameter)=0]"
			[Register ("getMachineLearningThread", "()Lcom/galritor/cardscan/base/MachineLearningThread;", "")]
			get {
				// Key for the static getMachineLearningThread method, which returns a
				// MachineLearningThread.
				const string __id = "getMachineLearningThread.()Lcom/galritor/cardscan/base/MachineLearningThread;";
				try {
					// StaticMethods calls the method without an instance; the returned local
					// reference becomes the managed MachineLearningThread, or null.
					return global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.MachineLearningThread> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getNumberResult callback.
		/// </summary>
		static Delegate? cb_getNumberResult;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and keeps it in cb_getNumberResult.
		/// </summary>
		static Delegate GetGetNumberResultHandler ()
			=> cb_getNumberResult ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNumberResult);

		/// <summary>
		/// NewString turns the managed NumberResult into a new Java string local reference, which
		/// Java receives as the return value.
		/// </summary>
		static IntPtr n_GetNumberResult (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.NumberResult);
#pragma warning restore 0169

		public virtual unsafe string? NumberResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='getNumberResult' and count(parameter)=0]"
			[Register ("getNumberResult", "()Ljava/lang/String;", "GetGetNumberResultHandler")]
			get {
				// "()Ljava/lang/String;" is a method with no parameters that returns a String.
				const string __id = "getNumberResult.()Ljava/lang/String;";
				try {
					// GetString takes over the returned local reference and gives a managed
					// string, or null when Java returns null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the incrementExpiry callback.
		/// </summary>
		static Delegate? cb_incrementExpiry_Lcom_galritor_cardscan_base_Expiry_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this delegate by the handler name in IncrementExpiry's Register
		/// attribute.
		/// </summary>
		static Delegate GetIncrementExpiry_Lcom_galritor_cardscan_base_Expiry_Handler ()
			=> cb_incrementExpiry_Lcom_galritor_cardscan_base_Expiry_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IncrementExpiry_Lcom_galritor_cardscan_base_Expiry_);

		/// <summary>
		/// native_expiry belongs to the JNI caller, so the Expiry wrapper is obtained with
		/// DoNotTransfer before the virtual call, which lets a managed override run.
		/// </summary>
		static void n_IncrementExpiry_Lcom_galritor_cardscan_base_Expiry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expiry)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galritor.Cardscan.Base.Expiry? expiry = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.Expiry> (native_expiry, JniHandleOwnership.DoNotTransfer);
			__this.IncrementExpiry (expiry);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='incrementExpiry' and count(parameter)=1 and parameter[1][@type='com.galritor.cardscan.base.Expiry']]"
		[Register ("incrementExpiry", "(Lcom/galritor/cardscan/base/Expiry;)V", "GetIncrementExpiry_Lcom_galritor_cardscan_base_Expiry_Handler")]
		public virtual unsafe void IncrementExpiry (global::Com.Galritor.Cardscan.Base.Expiry? expiry)
		{
			// Key for incrementExpiry, which takes one Expiry and returns void.
			const string __id = "incrementExpiry.(Lcom/galritor/cardscan/base/Expiry;)V";
			try {
				// stackalloc reserves the argument slots on the stack; there is one slot because
				// the Java method takes one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null expiry is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((expiry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiry).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps expiry reachable until the call returns, so its Java object stays
				// referenced while Java is using the raw handle.
				GC.KeepAlive (expiry);
			}
		}

		/// <summary>
		/// Delegate cache for the incrementNumber callback.
		/// </summary>
		static Delegate? cb_incrementNumber_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Created once on first request, then reused.
		/// </summary>
		static Delegate GetIncrementNumber_Ljava_lang_String_Handler ()
			=> cb_incrementNumber_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_IncrementNumber_Ljava_lang_String_);

		/// <summary>
		/// Converts the Java string argument into a managed string without taking over its
		/// reference, then dispatches to IncrementNumber.
		/// </summary>
		static void n_IncrementNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_number to the JNI caller, which owns it.
			string? number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			__this.IncrementNumber (number);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='incrementNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("incrementNumber", "(Ljava/lang/String;)V", "GetIncrementNumber_Ljava_lang_String_Handler")]
		public virtual unsafe void IncrementNumber (string? number)
		{
			// Key for incrementNumber, which takes a String and returns void.
			const string __id = "incrementNumber.(Ljava/lang/String;)V";
			// The managed string must become a Java string before the call, which creates a local
			// reference owned here.
			IntPtr native_number = JNIEnv.NewString (number);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument slot holds the Java string reference.
				__args [0] = new JniArgumentValue (native_number);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the Java string this wrapper created, whether the call succeeded or
				// threw.
				JNIEnv.DeleteLocalRef (native_number);
			}
		}

		/// <summary>
		/// Delegate cache for the onCameraOpen callback.
		/// </summary>
		static Delegate? cb_onCameraOpen_Landroid_hardware_Camera_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime binds this delegate to the Java native method when a managed subclass
		/// overrides OnCameraOpen.
		/// </summary>
		static Delegate GetOnCameraOpen_Landroid_hardware_Camera_Handler ()
			=> cb_onCameraOpen_Landroid_hardware_Camera_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCameraOpen_Landroid_hardware_Camera_);

		/// <summary>
		/// Wraps the Java Camera argument without taking ownership, then calls the virtual
		/// OnCameraOpen on the managed peer.
		/// </summary>
		static void n_OnCameraOpen_Landroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_camera)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Hardware.Camera? camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraOpen (camera);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onCameraOpen' and count(parameter)=1 and parameter[1][@type='android.hardware.Camera']]"
		[Register ("onCameraOpen", "(Landroid/hardware/Camera;)V", "GetOnCameraOpen_Landroid_hardware_Camera_Handler")]
		public virtual unsafe void OnCameraOpen (global::Android.Hardware.Camera? camera)
		{
			// Key for onCameraOpen, which takes an android.hardware.Camera and returns void.
			const string __id = "onCameraOpen.(Landroid/hardware/Camera;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null camera is passed as IntPtr.Zero, Java's null.
				__args [0] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the camera wrapper alive across the Java call.
				GC.KeepAlive (camera);
			}
		}

		/// <summary>
		/// Delegate cache for the onCardScanned callback, the one way Java reaches a managed
		/// subclass's OnCardScanned.
		/// </summary>
		static Delegate? cb_onCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the three-reference-argument delegate on first use.
		/// </summary>
		static Delegate GetOnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
			=> cb_onCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);

		/// <summary>
		/// Converts the three Java strings into managed strings in order without taking ownership,
		/// then calls the subclass implementation.
		/// </summary>
		static void n_OnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// OnCardScanned is abstract, so this call always reaches a subclass's implementation.
			__this.OnCardScanned (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onCardScanned' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onCardScanned", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnCardScanned_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected abstract void OnCardScanned (string? p0, string? p1, string? p2);

		/// <summary>
		/// Delegate cache for the onClick callback of View.IOnClickListener.
		/// </summary>
		static Delegate? cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once, on first request.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
			=> cb_onClick_Landroid_view_View_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);

		/// <summary>
		/// Routes a click dispatched on the Java side to the managed OnClick, wrapping the clicked
		/// view without owning its reference.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (view);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? view)
		{
			// Key for onClick, which takes a View and returns void.
			const string __id = "onClick.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view becomes IntPtr.Zero, Java's null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view wrapper reachable until the Java call returns.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Delegate cache for the onEnterCardManuallyPressed callback.
		/// </summary>
		static Delegate? cb_onEnterCardManuallyPressed;
#pragma warning disable 0169
		/// <summary>
		/// Built once, then reused for later registrations.
		/// </summary>
		static Delegate GetOnEnterCardManuallyPressedHandler ()
			=> cb_onEnterCardManuallyPressed ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnEnterCardManuallyPressed);

		/// <summary>
		/// No arguments to convert: finds the managed peer and calls its virtual method.
		/// </summary>
		static void n_OnEnterCardManuallyPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEnterCardManuallyPressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onEnterCardManuallyPressed' and count(parameter)=0]"
		[Register ("onEnterCardManuallyPressed", "()V", "GetOnEnterCardManuallyPressedHandler")]
		protected virtual unsafe void OnEnterCardManuallyPressed ()
		{
			// "()V" is a method with no parameters and no return value.
			const string __id = "onEnterCardManuallyPressed.()V";
			try {
				// A method with no parameters passes null for the argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the onFatalError callback.
		/// </summary>
		static Delegate? cb_onFatalError;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request.
		/// </summary>
		static Delegate GetOnFatalErrorHandler ()
			=> cb_onFatalError ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFatalError);

		/// <summary>
		/// Dispatches a Java call of onFatalError to the managed peer so an override runs.
		/// </summary>
		static void n_OnFatalError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFatalError ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onFatalError' and count(parameter)=0]"
		[Register ("onFatalError", "()V", "GetOnFatalErrorHandler")]
		public virtual unsafe void OnFatalError ()
		{
			// Key for onFatalError, which has no parameters and returns void.
			const string __id = "onFatalError.()V";
			try {
				// Calls the Java onFatalError with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the onOCRCompleted callback.
		/// </summary>
		static Delegate? cb_onOCRCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request.
		/// </summary>
		static Delegate GetOnOCRCompletedHandler ()
			=> cb_onOCRCompleted ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnOCRCompleted);

		/// <summary>
		/// Java-side entry that calls the managed OnOCRCompleted on the peer.
		/// </summary>
		static void n_OnOCRCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnOCRCompleted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onOCRCompleted' and count(parameter)=0]"
		[Register ("onOCRCompleted", "()V", "GetOnOCRCompletedHandler")]
		protected virtual unsafe void OnOCRCompleted ()
		{
			// Key for onOCRCompleted, a no-argument void method.
			const string __id = "onOCRCompleted.()V";
			try {
				// Calls the Java method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the onObjectFatalError callback.
		/// </summary>
		static Delegate? cb_onObjectFatalError;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request.
		/// </summary>
		static Delegate GetOnObjectFatalErrorHandler ()
			=> cb_onObjectFatalError ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnObjectFatalError);

		/// <summary>
		/// Dispatches Java's onObjectFatalError to the managed peer.
		/// </summary>
		static void n_OnObjectFatalError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObjectFatalError ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onObjectFatalError' and count(parameter)=0]"
		[Register ("onObjectFatalError", "()V", "GetOnObjectFatalErrorHandler")]
		public virtual unsafe void OnObjectFatalError ()
		{
			// Key for onObjectFatalError, a no-argument void method.
			const string __id = "onObjectFatalError.()V";
			try {
				// Calls the Java method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the five-parameter onPrediction callback; the seven-parameter
		/// overload has a cache of its own.
		/// </summary>
		static Delegate? cb_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Its delegate type reads two references, two ints and a reference, matching the Java
		/// parameter list.
		/// </summary>
		static Delegate GetOnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_Handler ()
			=> cb_onPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIL_V) n_OnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_);

		/// <summary>
		/// Wraps the bitmaps and the Java list without taking ownership; the two ints arrive as
		/// plain values.
		/// </summary>
		static void n_OnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bm, IntPtr native_boxes, int imageWidth, int imageHeight, IntPtr native_fullScreenBitmap)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? bm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bm, JniHandleOwnership.DoNotTransfer);
			// JavaList<DetectedSSDBox>.FromJniHandle presents the Java list as an IList without
			// taking over the caller's reference.
			IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>? boxes = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>.FromJniHandle (native_boxes, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? fullScreenBitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_fullScreenBitmap, JniHandleOwnership.DoNotTransfer);
			// The managed parameters are declared non-nullable, so the ! operators pass on
			// whatever Java supplied, including null.
			__this.OnPrediction (bm!, boxes!, imageWidth, imageHeight, fullScreenBitmap!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onPrediction' and count(parameter)=5 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.util.List&lt;com.galritor.cardscan.base.ssd.DetectedSSDBox&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap']]"
		[Register ("onPrediction", "(Landroid/graphics/Bitmap;Ljava/util/List;IILandroid/graphics/Bitmap;)V", "GetOnPrediction_Landroid_graphics_Bitmap_Ljava_util_List_IILandroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnPrediction (global::Android.Graphics.Bitmap bm, IList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox> boxes, int imageWidth, int imageHeight, global::Android.Graphics.Bitmap fullScreenBitmap)
		{
			// The JNI signature erases the list's element type to java.util.List, so Java's
			// generic type does not appear in the key.
			const string __id = "onPrediction.(Landroid/graphics/Bitmap;Ljava/util/List;IILandroid/graphics/Bitmap;)V";
			// Turns the managed list into a Java list local reference before the call; it is
			// deleted in the finally block.
			IntPtr native_boxes = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.Ssd.DetectedSSDBox>.ToLocalJniHandle (boxes);
			try {
				// Five slots, one per Java parameter, in declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((bm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bm).Handle);
				__args [1] = new JniArgumentValue (native_boxes);
				// The image width and height pass as ints in slots 2 and 3, after the list and
				// before the full-screen bitmap.
				__args [2] = new JniArgumentValue (imageWidth);
				__args [3] = new JniArgumentValue (imageHeight);
				__args [4] = new JniArgumentValue ((fullScreenBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fullScreenBitmap).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the list reference this wrapper created; the bitmaps' references belong to
				// their wrappers and are not deleted here.
				JNIEnv.DeleteLocalRef (native_boxes);
				// The three KeepAlive calls hold the wrappers whose raw handles went into the
				// argument slots.
				GC.KeepAlive (bm);
				GC.KeepAlive (boxes);
				GC.KeepAlive (fullScreenBitmap);
			}
		}

		/// <summary>
		/// Delegate cache for the seven-parameter onPrediction overload.
		/// </summary>
		static Delegate? cb_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Built once; its delegate type reads seven references.
		/// </summary>
		static Delegate GetOnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
			=> cb_onPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_V) n_OnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);

		/// <summary>
		/// Converts each Java argument into its managed form without taking ownership, then calls
		/// the managed overload of matching arity.
		/// </summary>
		static void n_OnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number, IntPtr native_expiry, IntPtr native_bitmap, IntPtr native_digitBoxes, IntPtr native_expiryBox, IntPtr native_bitmapForObjectDetection, IntPtr native_fullScreenBitmap)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			global::Com.Galritor.Cardscan.Base.Expiry? expiry = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.Expiry> (native_expiry, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			// The digit boxes arrive as a Java list and are shown as an IList<DetectedBox>.
			IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? digitBoxes = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.DetectedBox>.FromJniHandle (native_digitBoxes, JniHandleOwnership.DoNotTransfer);
			global::Com.Galritor.Cardscan.Base.DetectedBox? expiryBox = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.DetectedBox> (native_expiryBox, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? bitmapForObjectDetection = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmapForObjectDetection, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap? fullScreenBitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_fullScreenBitmap, JniHandleOwnership.DoNotTransfer);
			// All seven values are passed as they are, including nulls, because this overload
			// declares nullable parameters.
			__this.OnPrediction (number, expiry, bitmap, digitBoxes, expiryBox, bitmapForObjectDetection, fullScreenBitmap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onPrediction' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galritor.cardscan.base.Expiry'] and parameter[3][@type='android.graphics.Bitmap'] and parameter[4][@type='java.util.List&lt;com.galritor.cardscan.base.DetectedBox&gt;'] and parameter[5][@type='com.galritor.cardscan.base.DetectedBox'] and parameter[6][@type='android.graphics.Bitmap'] and parameter[7][@type='android.graphics.Bitmap']]"
		[Register ("onPrediction", "(Ljava/lang/String;Lcom/galritor/cardscan/base/Expiry;Landroid/graphics/Bitmap;Ljava/util/List;Lcom/galritor/cardscan/base/DetectedBox;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetOnPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Landroid_graphics_Bitmap_Ljava_util_List_Lcom_galritor_cardscan_base_DetectedBox_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void OnPrediction (string? number, global::Com.Galritor.Cardscan.Base.Expiry? expiry, global::Android.Graphics.Bitmap? bitmap, IList<global::Com.Galritor.Cardscan.Base.DetectedBox>? digitBoxes, global::Com.Galritor.Cardscan.Base.DetectedBox? expiryBox, global::Android.Graphics.Bitmap? bitmapForObjectDetection, global::Android.Graphics.Bitmap? fullScreenBitmap)
		{
			// Key for the seven-parameter overload; it differs from the five-parameter key only in
			// the signature part.
			const string __id = "onPrediction.(Ljava/lang/String;Lcom/galritor/cardscan/base/Expiry;Landroid/graphics/Bitmap;Ljava/util/List;Lcom/galritor/cardscan/base/DetectedBox;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V";
			// The number and the digit-box list are the two arguments needing new Java objects, so
			// both get local references owned here.
			IntPtr native_number = JNIEnv.NewString (number);
			IntPtr native_digitBoxes = global::Android.Runtime.JavaList<global::Com.Galritor.Cardscan.Base.DetectedBox>.ToLocalJniHandle (digitBoxes);
			try {
				// Seven slots, in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_number);
				__args [1] = new JniArgumentValue ((expiry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiry).Handle);
				__args [2] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// Slot 3 holds the Java list built above, not the managed list.
				__args [3] = new JniArgumentValue (native_digitBoxes);
				__args [4] = new JniArgumentValue ((expiryBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryBox).Handle);
				__args [5] = new JniArgumentValue ((bitmapForObjectDetection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmapForObjectDetection).Handle);
				__args [6] = new JniArgumentValue ((fullScreenBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fullScreenBitmap).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes only the two references this wrapper created; the others belong to their
				// wrappers.
				JNIEnv.DeleteLocalRef (native_number);
				JNIEnv.DeleteLocalRef (native_digitBoxes);
				// Holds every wrapper passed as a raw handle until the Java call has returned.
				GC.KeepAlive (expiry);
				GC.KeepAlive (bitmap);
				GC.KeepAlive (digitBoxes);
				GC.KeepAlive (expiryBox);
				GC.KeepAlive (bitmapForObjectDetection);
				GC.KeepAlive (fullScreenBitmap);
			}
		}

		/// <summary>
		/// Delegate cache for the onPreviewFrame callback of Camera.IPreviewCallback.
		/// </summary>
		static Delegate? cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request.
		/// </summary>
		static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler ()
			=> cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPreviewFrame_arrayBLandroid_hardware_Camera_);

		/// <summary>
		/// Copies the Java byte array into a managed array, calls the managed OnPreviewFrame, then
		/// copies the array back so changes the override made to the bytes reach the Java caller.
		/// </summary>
		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes, IntPtr native_camera)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Hardware.Camera? camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
			__this.OnPreviewFrame (bytes!, camera!);
			// The copy back is skipped when Java passed a null array.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='onPreviewFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.hardware.Camera']]"
		[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnPreviewFrame (byte[] bytes, global::Android.Hardware.Camera camera)
		{
			// "[B" in the signature is the byte array parameter.
			const string __id = "onPreviewFrame.([BLandroid/hardware/Camera;)V";
			// Makes a Java byte array from the managed bytes, because the Java method works on its
			// own array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
				// Java may change the array contents during the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (bytes != null) {
					// Copies the Java array back into the managed array so the caller sees any
					// changes Java made, then frees the array reference.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Holds the managed array and camera wrapper until after the call.
				GC.KeepAlive (bytes);
				GC.KeepAlive (camera);
			}
		}

		/// <summary>
		/// Delegate cache for the processOCRPrediction callback.
		/// </summary>
		static Delegate? cb_processOCRPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_;
#pragma warning disable 0169
		/// <summary>
		/// Built once; its delegate takes two references.
		/// </summary>
		static Delegate GetProcessOCRPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Handler ()
			=> cb_processOCRPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ProcessOCRPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_);

		/// <summary>
		/// Converts the number string and Expiry wrapper without taking ownership, then calls the
		/// virtual ProcessOCRPrediction.
		/// </summary>
		static void n_ProcessOCRPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_number, IntPtr native_expiry)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? number = JNIEnv.GetString (native_number, JniHandleOwnership.DoNotTransfer);
			global::Com.Galritor.Cardscan.Base.Expiry? expiry = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.Expiry> (native_expiry, JniHandleOwnership.DoNotTransfer);
			__this.ProcessOCRPrediction (number, expiry);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='processOCRPrediction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galritor.cardscan.base.Expiry']]"
		[Register ("processOCRPrediction", "(Ljava/lang/String;Lcom/galritor/cardscan/base/Expiry;)V", "GetProcessOCRPrediction_Ljava_lang_String_Lcom_galritor_cardscan_base_Expiry_Handler")]
		protected virtual unsafe void ProcessOCRPrediction (string? number, global::Com.Galritor.Cardscan.Base.Expiry? expiry)
		{
			// Key for processOCRPrediction, taking a String and an Expiry.
			const string __id = "processOCRPrediction.(Ljava/lang/String;Lcom/galritor/cardscan/base/Expiry;)V";
			// Java string for the number, owned here until the finally block.
			IntPtr native_number = JNIEnv.NewString (number);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_number);
				// A null expiry goes as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((expiry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiry).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference created above and keeps expiry alive across the
				// call.
				JNIEnv.DeleteLocalRef (native_number);
				GC.KeepAlive (expiry);
			}
		}

		/// <summary>
		/// Delegate cache for the setCameraDisplayOrientation callback.
		/// </summary>
		static Delegate? cb_setCameraDisplayOrientation_Landroid_app_Activity_I;
#pragma warning disable 0169
		/// <summary>
		/// Built once; the delegate takes a reference and an int.
		/// </summary>
		static Delegate GetSetCameraDisplayOrientation_Landroid_app_Activity_IHandler ()
			=> cb_setCameraDisplayOrientation_Landroid_app_Activity_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetCameraDisplayOrientation_Landroid_app_Activity_I);

		/// <summary>
		/// Wraps the Java Activity argument, passes cameraId unchanged, and calls the managed
		/// override.
		/// </summary>
		static void n_SetCameraDisplayOrientation_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int cameraId)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraDisplayOrientation (activity, cameraId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='setCameraDisplayOrientation' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[Register ("setCameraDisplayOrientation", "(Landroid/app/Activity;I)V", "GetSetCameraDisplayOrientation_Landroid_app_Activity_IHandler")]
		public virtual unsafe void SetCameraDisplayOrientation (global::Android.App.Activity? activity, int cameraId)
		{
			// Key for setCameraDisplayOrientation, taking an Activity and an int.
			const string __id = "setCameraDisplayOrientation.(Landroid/app/Activity;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// cameraId passes as a plain int value.
				__args [1] = new JniArgumentValue (cameraId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the activity wrapper until the call returns.
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Delegate cache for the setNumberAndExpiryAnimated callback.
		/// </summary>
		static Delegate? cb_setNumberAndExpiryAnimated_J;
#pragma warning disable 0169
		/// <summary>
		/// Built once; "J" in the delegate type is the long parameter.
		/// </summary>
		static Delegate GetSetNumberAndExpiryAnimated_JHandler ()
			=> cb_setNumberAndExpiryAnimated_J ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetNumberAndExpiryAnimated_J);

		/// <summary>
		/// The duration arrives as a 64-bit value and is passed straight to the managed method.
		/// </summary>
		static void n_SetNumberAndExpiryAnimated_J (IntPtr jnienv, IntPtr native__this, long duration)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNumberAndExpiryAnimated (duration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='setNumberAndExpiryAnimated' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setNumberAndExpiryAnimated", "(J)V", "GetSetNumberAndExpiryAnimated_JHandler")]
		protected virtual unsafe void SetNumberAndExpiryAnimated (long duration)
		{
			// Key for setNumberAndExpiryAnimated, which takes one long.
			const string __id = "setNumberAndExpiryAnimated.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long fills one argument slot unchanged.
				__args [0] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the six-int setViewIds overload.
		/// </summary>
		static Delegate? cb_setViewIds_IIIIII;
#pragma warning disable 0169
		/// <summary>
		/// Built once; it takes six ints.
		/// </summary>
		static Delegate GetSetViewIds_IIIIIIHandler ()
			=> cb_setViewIds_IIIIII ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_V) n_SetViewIds_IIIIII);

		/// <summary>
		/// Passes the six view ids on in the order Java supplied them.
		/// </summary>
		static void n_SetViewIds_IIIIII (IntPtr jnienv, IntPtr native__this, int flashlightId, int cardRectangleId, int overlayId, int textureId, int cardNumberId, int expiryId)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetViewIds (flashlightId, cardRectangleId, overlayId, textureId, cardNumberId, expiryId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='setViewIds' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("setViewIds", "(IIIIII)V", "GetSetViewIds_IIIIIIHandler")]
		public virtual unsafe void SetViewIds (int flashlightId, int cardRectangleId, int overlayId, int textureId, int cardNumberId, int expiryId)
		{
			// Key for the six-int overload; its signature keeps it apart from the seven-int one.
			const string __id = "setViewIds.(IIIIII)V";
			try {
				// Six slots matching the six Java int parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (flashlightId);
				__args [1] = new JniArgumentValue (cardRectangleId);
				__args [2] = new JniArgumentValue (overlayId);
				__args [3] = new JniArgumentValue (textureId);
				__args [4] = new JniArgumentValue (cardNumberId);
				// The slot order must match the Java parameter order, because ints of different
				// meaning share one type and a swap would not be caught.
				__args [5] = new JniArgumentValue (expiryId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the seven-int setViewIds overload.
		/// </summary>
		static Delegate? cb_setViewIds_IIIIIII;
#pragma warning disable 0169
		/// <summary>
		/// Built once; it takes seven ints.
		/// </summary>
		static Delegate GetSetViewIds_IIIIIIIHandler ()
			=> cb_setViewIds_IIIIIII ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIII_V) n_SetViewIds_IIIIIII);

		/// <summary>
		/// Same as the six-int entry, with the extra enterCardManuallyId last.
		/// </summary>
		static void n_SetViewIds_IIIIIII (IntPtr jnienv, IntPtr native__this, int flashlightId, int cardRectangleId, int overlayId, int textureId, int cardNumberId, int expiryId, int enterCardManuallyId)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetViewIds (flashlightId, cardRectangleId, overlayId, textureId, cardNumberId, expiryId, enterCardManuallyId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='setViewIds' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("setViewIds", "(IIIIIII)V", "GetSetViewIds_IIIIIIIHandler")]
		public virtual unsafe void SetViewIds (int flashlightId, int cardRectangleId, int overlayId, int textureId, int cardNumberId, int expiryId, int enterCardManuallyId)
		{
			// Key for the seven-int overload.
			const string __id = "setViewIds.(IIIIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (flashlightId);
				__args [1] = new JniArgumentValue (cardRectangleId);
				__args [2] = new JniArgumentValue (overlayId);
				__args [3] = new JniArgumentValue (textureId);
				__args [4] = new JniArgumentValue (cardNumberId);
				__args [5] = new JniArgumentValue (expiryId);
				// The extra id goes in the last slot, matching its place as the Java method's
				// seventh parameter.
				__args [6] = new JniArgumentValue (enterCardManuallyId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the showNumberAndExpiryIfNumber callback.
		/// </summary>
		static Delegate? cb_showNumberAndExpiryIfNumber;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request.
		/// </summary>
		static Delegate GetShowNumberAndExpiryIfNumberHandler ()
			=> cb_showNumberAndExpiryIfNumber ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowNumberAndExpiryIfNumber);

		/// <summary>
		/// Dispatches Java's call to the managed peer so an override runs.
		/// </summary>
		static void n_ShowNumberAndExpiryIfNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowNumberAndExpiryIfNumber ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='showNumberAndExpiryIfNumber' and count(parameter)=0]"
		[Register ("showNumberAndExpiryIfNumber", "()V", "GetShowNumberAndExpiryIfNumberHandler")]
		protected virtual unsafe void ShowNumberAndExpiryIfNumber ()
		{
			// Key for showNumberAndExpiryIfNumber, a no-argument void method.
			const string __id = "showNumberAndExpiryIfNumber.()V";
			try {
				// Calls the Java method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the startCamera callback.
		/// </summary>
		static Delegate? cb_startCamera;
#pragma warning disable 0169
		/// <summary>
		/// Built once, on first request.
		/// </summary>
		static Delegate GetStartCameraHandler ()
			=> cb_startCamera ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCamera);

		/// <summary>
		/// Java-side entry that calls the managed StartCamera, so a subclass can replace it.
		/// </summary>
		static void n_StartCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galritor.Cardscan.Base.ScanBaseActivity __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCamera ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='startCamera' and count(parameter)=0]"
		[Register ("startCamera", "()V", "GetStartCameraHandler")]
		protected virtual unsafe void StartCamera ()
		{
			// Key for startCamera, a no-argument void method.
			const string __id = "startCamera.()V";
			try {
				// Calls the Java startCamera with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity']/method[@name='warmUp' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("warmUp", "(Landroid/content/Context;)V", "")]
		public static unsafe void WarmUp (global::Android.Content.Context? context)
		{
			// Key for the static warmUp method, which takes a Context; being static, it has no
			// handler and cannot be overridden.
			const string __id = "warmUp.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StaticMethods calls the method on the class with no instance.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context wrapper alive until the static call returns.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Every field and method key above is resolved through this lookup, which pairs the Java
		/// class name with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ScanBaseActivity", typeof (ScanBaseActivity));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity.CameraPreview']"
		[global::Android.Runtime.Register ("com/galritor/cardscan/base/ScanBaseActivity$CameraPreview", DoNotGenerateAcw=true)]
		public class CameraPreview : global::Android.Views.SurfaceView, global::Android.Hardware.Camera.IAutoFocusCallback, global::Android.Views.ISurfaceHolderCallback {
			/// <summary>
			/// Hides the inherited class_ref so the nested view reports its own Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// The handle of the nested Java class resolved by this type's _members.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Inherited member lookups use this view's own _members, not the outer activity's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Marks this view's Java class as the point where subclass calls to base members
				// go to the Java implementation.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// The managed type given to this view's _members, CameraPreview.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java view; transfer says whether
			/// javaReference is taken over.
			/// </summary>
			protected CameraPreview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity.CameraPreview']/constructor[@name='ScanBaseActivity.CameraPreview' and count(parameter)=3 and parameter[1][@type='com.galritor.cardscan.base.ScanBaseActivity'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.hardware.Camera.PreviewCallback']]"
			[Register (".ctor", "(Lcom/galritor/cardscan/base/ScanBaseActivity;Landroid/content/Context;Landroid/hardware/Camera$PreviewCallback;)V", "")]
			public unsafe CameraPreview (global::Com.Galritor.Cardscan.Base.ScanBaseActivity __self, global::Android.Content.Context context, global::Android.Hardware.Camera.IPreviewCallback previewCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java class is a non-static inner class, so its constructor takes the outer
				// activity first; the signature is built from GetJniName of the declaring type,
				// giving "(L" + the activity's JNI class name +
				// ";Landroid/content/Context;Landroid/hardware/Camera$PreviewCallback;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Landroid/hardware/Camera$PreviewCallback;)V";

				// A nonzero Handle means the Java view already exists and this call only activates
				// the managed peer, so no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Three slots: outer activity, context and preview callback, in the Java
					// constructor's order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// __self is the enclosing activity instance that the inner-class constructor
					// needs.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					__args [2] = new JniArgumentValue ((previewCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewCallback).Handle);
					// GetType() lets a managed subclass of the view get its own Java class.
					JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// Binds the new Java view to this wrapper and takes over the local reference.
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same three arguments.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Holds all three wrappers until construction is complete, since their raw
					// handles were passed to Java.
					GC.KeepAlive (__self);
					GC.KeepAlive (context);
					GC.KeepAlive (previewCallback);
				}
			}
			/// <summary>
			/// Delegate cache for the onAutoFocus callback of Camera.IAutoFocusCallback.
			/// </summary>
			static Delegate? cb_onAutoFocus_ZLandroid_hardware_Camera_;
#pragma warning disable 0169
			/// <summary>
			/// Built once; "Z" in the delegate type is the boolean success parameter.
			/// </summary>
			static Delegate GetOnAutoFocus_ZLandroid_hardware_Camera_Handler ()
				=> cb_onAutoFocus_ZLandroid_hardware_Camera_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_OnAutoFocus_ZLandroid_hardware_Camera_);

			/// <summary>
			/// success arrives as a plain bool; the camera is wrapped without ownership before the
			/// virtual OnAutoFocus is called.
			/// </summary>
			static void n_OnAutoFocus_ZLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, bool success, IntPtr native_camera)
			{
				global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Hardware.Camera? camera = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_camera, JniHandleOwnership.DoNotTransfer);
				__this.OnAutoFocus (success, camera);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity.CameraPreview']/method[@name='onAutoFocus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='android.hardware.Camera']]"
			[Register ("onAutoFocus", "(ZLandroid/hardware/Camera;)V", "GetOnAutoFocus_ZLandroid_hardware_Camera_Handler")]
			public virtual unsafe void OnAutoFocus (bool success, global::Android.Hardware.Camera? camera)
			{
				// Key for onAutoFocus, taking a boolean and a Camera.
				const string __id = "onAutoFocus.(ZLandroid/hardware/Camera;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The boolean fills slot 0 directly; the camera reference follows in slot 1.
					__args [0] = new JniArgumentValue (success);
					__args [1] = new JniArgumentValue ((camera == null) ? IntPtr.Zero : ((global::Java.Lang.Object) camera).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the camera wrapper until the call returns.
					GC.KeepAlive (camera);
				}
			}

			/// <summary>
			/// Delegate cache for the surfaceChanged callback of ISurfaceHolderCallback.
			/// </summary>
			static Delegate? cb_surfaceChanged_Landroid_view_SurfaceHolder_III;
#pragma warning disable 0169
			/// <summary>
			/// Built once; the delegate takes a reference and three ints.
			/// </summary>
			static Delegate GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler ()
				=> cb_surfaceChanged_Landroid_view_SurfaceHolder_III ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_SurfaceChanged_Landroid_view_SurfaceHolder_III);

			/// <summary>
			/// Java passes the pixel format as an int; it is cast to Android.Graphics.Format so the
			/// managed method receives the enum type.
			/// </summary>
			static void n_SurfaceChanged_Landroid_view_SurfaceHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, int native_format, int w, int h)
			{
				global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ISurfaceHolder? holder = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
				// The cast keeps the numeric value; values with no named enum member still pass
				// through.
				global::Android.Graphics.Format format = (global::Android.Graphics.Format) native_format;
				__this.SurfaceChanged (holder, format, w, h);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity.CameraPreview']/method[@name='surfaceChanged' and count(parameter)=4 and parameter[1][@type='android.view.SurfaceHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("surfaceChanged", "(Landroid/view/SurfaceHolder;III)V", "GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler")]
			public virtual unsafe void SurfaceChanged (global::Android.Views.ISurfaceHolder? holder, [global::Android.Runtime.GeneratedEnum] global::Android.Graphics.Format format, int w, int h)
			{
				// Key for surfaceChanged; the format is an int in the Java signature.
				const string __id = "surfaceChanged.(Landroid/view/SurfaceHolder;III)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
					// The enum is cast back to its int value, because Java expects an int.
					__args [1] = new JniArgumentValue ((int) format);
					__args [2] = new JniArgumentValue (w);
					__args [3] = new JniArgumentValue (h);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the holder wrapper until the call returns.
					GC.KeepAlive (holder);
				}
			}

			/// <summary>
			/// Delegate cache for the surfaceCreated callback.
			/// </summary>
			static Delegate? cb_surfaceCreated_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
			/// <summary>
			/// Built once, on first request.
			/// </summary>
			static Delegate GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler ()
				=> cb_surfaceCreated_Landroid_view_SurfaceHolder_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SurfaceCreated_Landroid_view_SurfaceHolder_);

			/// <summary>
			/// Wraps the Java SurfaceHolder without ownership and calls the managed SurfaceCreated.
			/// </summary>
			static void n_SurfaceCreated_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
			{
				global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ISurfaceHolder? holder = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
				__this.SurfaceCreated (holder);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity.CameraPreview']/method[@name='surfaceCreated' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
			[Register ("surfaceCreated", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler")]
			public virtual unsafe void SurfaceCreated (global::Android.Views.ISurfaceHolder? holder)
			{
				// Key for surfaceCreated, taking a SurfaceHolder.
				const string __id = "surfaceCreated.(Landroid/view/SurfaceHolder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null holder goes as IntPtr.Zero.
					__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the holder wrapper across the Java call.
					GC.KeepAlive (holder);
				}
			}

			/// <summary>
			/// Delegate cache for the surfaceDestroyed callback.
			/// </summary>
			static Delegate? cb_surfaceDestroyed_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
			/// <summary>
			/// Built once, on first request.
			/// </summary>
			static Delegate GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler ()
				=> cb_surfaceDestroyed_Landroid_view_SurfaceHolder_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SurfaceDestroyed_Landroid_view_SurfaceHolder_);

			/// <summary>
			/// Wraps the holder and dispatches to the managed SurfaceDestroyed.
			/// </summary>
			static void n_SurfaceDestroyed_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder)
			{
				global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview __this = global::Java.Lang.Object.GetObject<global::Com.Galritor.Cardscan.Base.ScanBaseActivity.CameraPreview> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.ISurfaceHolder? holder = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
				__this.SurfaceDestroyed (holder);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base']/class[@name='ScanBaseActivity.CameraPreview']/method[@name='surfaceDestroyed' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
			[Register ("surfaceDestroyed", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler")]
			public virtual unsafe void SurfaceDestroyed (global::Android.Views.ISurfaceHolder? holder)
			{
				// Key for surfaceDestroyed, taking a SurfaceHolder.
				const string __id = "surfaceDestroyed.(Landroid/view/SurfaceHolder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The holder's handle, or IntPtr.Zero for null, fills the single slot.
					__args [0] = new JniArgumentValue ((holder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) holder).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the holder wrapper until after the call.
					GC.KeepAlive (holder);
				}
			}

			/// <summary>
			/// The lookup for the nested view names the inner class with a '$' separator, the JNI
			/// form of a nested class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ScanBaseActivity$CameraPreview", typeof (CameraPreview));
		}
	}
}
