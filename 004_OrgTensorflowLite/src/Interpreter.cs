/*
 * Wraps the Java TensorFlow Lite interpreter class and its nested options class so C# code can
 * create, configure and run it through JNI. Constructors build the Java object and attach its
 * handle to the managed peer. Properties and methods then look up a Java method by a
 * "name.signature" id in the shared peer-member table and invoke it on that handle. Arguments are
 * packed into stack-allocated JniArgumentValue arrays. Java strings, arrays and maps are built as
 * local references and deleted after the call, and GC.KeepAlive holds managed arguments until the
 * call returns. The options class also registers n_ callbacks so Java can reach managed overrides
 * of its setters.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;


namespace Org.Tensorflow.Lite {

	/// <summary>
	/// Binds this sealed type to the Java class named in the attribute. DoNotGenerateAcw means no
	/// Java callable wrapper is produced for it, so the existing Java class is used as is.
	/// </summary>
	[Register ("org/tensorflow/lite/Interpreter", DoNotGenerateAcw=true)]
	public sealed class Interpreter : global::Java.Lang.Object, global::Java.Lang.IAutoCloseable {
		/// <summary>
		/// One per-type table of JNI class and method lookups, shared by every instance member
		/// below. Each call resolves its method from this table by its id string, so the ids must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/Interpreter", typeof (Interpreter));

		/// <summary>
		/// Raw JNI class handle taken from the peer-member table. The `new` modifier hides the base
		/// class's own class_ref, so code that reads it through this type gets the interpreter
		/// class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's lookup table, so calls made through the base
		/// resolve against the interpreter class and not Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper stands for, using the same handle
		/// that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the .NET type registered with the peer
		/// members, which here is Interpreter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java interpreter that already exists, for example one returned from Java. The
		/// transfer value says whether the wrapper takes over the given reference or only borrows
		/// it.
		/// </summary>
		internal Interpreter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe Interpreter (global::Java.IO.File? modelFile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, a Java object is already bound to this peer, so
			// creating a second one here would leave two. Returning early keeps the existing
			// binding.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file is passed as IntPtr.Zero, a Java null. Otherwise the file's own JNI
				// handle is passed, and it is not copied.
				__args [0] = new JniArgumentValue (modelFile == null ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
				// The signature string selects the Java constructor overload. "(Ljava/io/File;)V"
				// reads as one java.io.File argument with a void return. StartCreateInstance
				// begins the object for that overload and returns its reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", this.GetType (), __args);
				// TransferLocalRef makes the peer own the returned local reference. It must not be
				// deleted here, and from this point on Handle is non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the same signature and arguments once the peer holds
				// the handle, so both steps must use an identical signature string.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
			} finally {
				// Keeps the managed file wrapper reachable until the JNI call ends. Otherwise a
				// collection could release the handle stored in __args while Java still uses it.
				global::System.GC.KeepAlive (modelFile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Ljava/io/File;I)V", "")]
		public unsafe Interpreter (global::Java.IO.File? modelFile, int numThreads) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the single-file constructor. This overload is marked obsolete, so
			// callers get a compiler warning and are pointed at the options overload.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (modelFile == null ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
				// A plain int is passed by value. The signature "(Ljava/io/File;I)V" reads as a
				// File followed by an int, and the slot order in __args must follow it.
				__args [1] = new JniArgumentValue (numThreads);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (modelFile);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='org.tensorflow.lite.Interpreter.Options']]"
		[Register (".ctor", "(Ljava/io/File;Lorg/tensorflow/lite/Interpreter$Options;)V", "")]
		public unsafe Interpreter (global::Java.IO.File? modelFile, global::Org.Tensorflow.Lite.Interpreter.Options? options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit. Here both the model and the options object are passed to Java as
			// handles.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (modelFile == null ? IntPtr.Zero : ((global::Java.Lang.Object) modelFile).Handle);
				// A null options object becomes a Java null, just as a null file does. No default
				// Options is made in C#.
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;Lorg/tensorflow/lite/Interpreter$Options;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;Lorg/tensorflow/lite/Interpreter$Options;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (modelFile);
				// The options wrapper is kept alive as well, since its handle is in __args during
				// the call.
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
		[Register (".ctor", "(Ljava/nio/ByteBuffer;)V", "")]
		public unsafe Interpreter (global::Java.Nio.ByteBuffer? byteBuffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit. This overload takes the model as a java.nio.ByteBuffer handle and
			// not as a file.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (byteBuffer);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Ljava/nio/ByteBuffer;I)V", "")]
		public unsafe Interpreter (global::Java.Nio.ByteBuffer? byteBuffer, int numThreads) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Obsolete ByteBuffer plus thread-count overload. It has the same flow, with the int
			// in the second slot.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				__args [1] = new JniArgumentValue (numThreads);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (byteBuffer);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='org.tensorflow.lite.Interpreter.Options']]"
		[Register (".ctor", "(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/Interpreter$Options;)V", "")]
		public unsafe Interpreter (global::Java.Nio.ByteBuffer? byteBuffer, global::Org.Tensorflow.Lite.Interpreter.Options? options) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ByteBuffer plus options overload, the buffer counterpart of the file plus options
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (byteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
				__args [1] = new JniArgumentValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/Interpreter$Options;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/ByteBuffer;Lorg/tensorflow/lite/Interpreter$Options;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (byteBuffer);
				global::System.GC.KeepAlive (options);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/constructor[@name='Interpreter' and count(parameter)=1 and parameter[1][@type='java.nio.MappedByteBuffer']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Ljava/nio/MappedByteBuffer;)V", "")]
		public unsafe Interpreter (global::Java.Nio.MappedByteBuffer? mappedByteBuffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Obsolete overload whose Java signature names MappedByteBuffer. Because of that it is
			// a separate overload from the ByteBuffer one even though the argument is also a
			// buffer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mappedByteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) mappedByteBuffer).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/nio/MappedByteBuffer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/nio/MappedByteBuffer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mappedByteBuffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getInputTensorCount' and count(parameter)=0]"
		public unsafe int InputTensorCount {
			[Register ("getInputTensorCount", "()I", "")]
			get {
				// The id joins the Java method name and its JNI signature. "()I" means no
				// arguments and an int result. InvokeAbstract* is used because the class is
				// sealed, so no managed override can exist.
				const string __id = "getInputTensorCount.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getLastNativeInferenceDurationNanoseconds' and count(parameter)=0]"
		public unsafe global::Java.Lang.Long? LastNativeInferenceDurationNanoseconds {
			[Register ("getLastNativeInferenceDurationNanoseconds", "()Ljava/lang/Long;", "")]
			get {
				const string __id = "getLastNativeInferenceDurationNanoseconds.()Ljava/lang/Long;";
				// The Java method returns a boxed java.lang.Long, not a primitive, so the result
				// is wrapped as an object. Its local reference is handed to the wrapper by
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getOutputTensorCount' and count(parameter)=0]"
		public unsafe int OutputTensorCount {
			[Register ("getOutputTensorCount", "()I", "")]
			get {
				const string __id = "getOutputTensorCount.()I";
				// Same pattern as InputTensorCount, for outputs.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			// Forwards close to Java. This class also implements IAutoCloseable, so a `using` over
			// AutoCloseable can reach this call. It does not dispose the managed peer itself.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getInputIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInputIndex", "(Ljava/lang/String;)I", "")]
		public unsafe int GetInputIndex (string? opName)
		{
			// Builds a Java string as a local reference. The finally block deletes it whether the
			// call returns or throws, so repeated lookups do not pile up local references.
			IntPtr native_opName = JNIEnv.NewString (opName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_opName);
				const string __id = "getInputIndex.(Ljava/lang/String;)I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Only the temporary string is released here. The int result has already been
				// read.
				JNIEnv.DeleteLocalRef (native_opName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getInputTensor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getInputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "")]
		public unsafe global::Org.Tensorflow.Lite.Tensor? GetInputTensor (int inputIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (inputIndex);
			const string __id = "getInputTensor.(I)Lorg/tensorflow/lite/Tensor;";
			// The Java Tensor returned for the index is wrapped and takes over the local
			// reference. The nullable return type reflects that the Java side gives back an object
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Tensor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getOutputIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOutputIndex", "(Ljava/lang/String;)I", "")]
		public unsafe int GetOutputIndex (string? opName)
		{
			IntPtr native_opName = JNIEnv.NewString (opName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_opName);
				const string __id = "getOutputIndex.(Ljava/lang/String;)I";
				// Mirrors GetInputIndex for output names. It uses its own temporary string, which
				// is freed in the finally block.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_opName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='getOutputTensor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOutputTensor", "(I)Lorg/tensorflow/lite/Tensor;", "")]
		public unsafe global::Org.Tensorflow.Lite.Tensor? GetOutputTensor (int outputIndex)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (outputIndex);
			const string __id = "getOutputTensor.(I)Lorg/tensorflow/lite/Tensor;";
			// Mirrors GetInputTensor for outputs.
			return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Tensor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='modifyGraphWithDelegate' and count(parameter)=1 and parameter[1][@type='org.tensorflow.lite.Delegate']]"
		[Register ("modifyGraphWithDelegate", "(Lorg/tensorflow/lite/Delegate;)V", "")]
		public unsafe void ModifyGraphWithDelegate (global::Org.Tensorflow.Lite.IDelegate? @delegate)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The delegate is reached through its IDelegate interface but is cast to
				// Java.Lang.Object to get its handle. Any implementation passed here must also be
				// a Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue (@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				const string __id = "modifyGraphWithDelegate.(Lorg/tensorflow/lite/Delegate;)V";
				// Void call. Any Java exception raised by the call surfaces after the finally
				// block has kept the delegate alive.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@delegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='resetVariableTensors' and count(parameter)=0]"
		[Register ("resetVariableTensors", "()V", "")]
		public unsafe void ResetVariableTensors ()
		{
			const string __id = "resetVariableTensors.()V";
			// Takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='resizeInput' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("resizeInput", "(I[I)V", "")]
		public unsafe void ResizeInput (int idx, int[] dims)
		{
			// Copies the managed dims into a new Java int[] as a local reference, which is passed
			// in the second slot after the index.
			IntPtr native_dims = JNIEnv.NewArray (dims);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (idx);
				__args [1] = new JniArgumentValue (native_dims);
				const string __id = "resizeInput.(I[I)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and the delete run only when dims is not null. A null array skips
				// both steps.
				if (dims != null) {
					// Copies the Java array back into the caller's dims after the call, so any
					// change Java made to the array is visible in C#. For example, passing {1,
					// 224, 224, 3} and getting it back unchanged leaves the same four values.
					JNIEnv.CopyArray (native_dims, dims);
					JNIEnv.DeleteLocalRef (native_dims);
				}
				// Runs even when dims is null. KeepAlive of null has no effect.
				global::System.GC.KeepAlive (dims);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='run' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("run", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe void Run (global::Java.Lang.Object? input, global::Java.Lang.Object? output)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Input and output are passed as the handles of existing Java objects, not
				// converted. Results can only come back through whatever the output object refers
				// to on the Java side.
				__args [0] = new JniArgumentValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
				__args [1] = new JniArgumentValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				const string __id = "run.(Ljava/lang/Object;Ljava/lang/Object;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (input);
				global::System.GC.KeepAlive (output);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='runForMultipleInputsOutputs' and count(parameter)=2 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.util.Map&lt;java.lang.Integer, java.lang.Object&gt;']]"
		[Register ("runForMultipleInputsOutputs", "([Ljava/lang/Object;Ljava/util/Map;)V", "")]
		public unsafe void RunForMultipleInputsOutputs (global::Java.Lang.Object[]? inputs, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Java.Lang.Object>? outputs)
		{
			// Builds a Java Object[] from the managed array of wrappers, with each element given
			// as a Java object reference.
			IntPtr native_inputs = JNIEnv.NewArray (inputs);
			// Converts the managed dictionary to a local JNI reference typed as a java.util.Map
			// with Integer keys, which is what the signature
			// "([Ljava/lang/Object;Ljava/util/Map;)V" asks for.
			IntPtr native_outputs = JavaDictionary<global::Java.Lang.Integer, global::Java.Lang.Object>.ToLocalJniHandle (outputs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputs);
				__args [1] = new JniArgumentValue (native_outputs);
				const string __id = "runForMultipleInputsOutputs.([Ljava/lang/Object;Ljava/util/Map;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// As in ResizeInput, the inputs array is copied back and freed only when it was
				// not null.
				if (inputs != null) {
					JNIEnv.CopyArray (native_inputs, inputs);
					JNIEnv.DeleteLocalRef (native_inputs);
				}
				// The map reference is deleted whether or not outputs was null. The object
				// references it holds are not released by this.
				JNIEnv.DeleteLocalRef (native_outputs);
				// Both managed collections stay reachable until this point, since their contents
				// back the references passed to Java.
				global::System.GC.KeepAlive (inputs);
				global::System.GC.KeepAlive (outputs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='setNumThreads' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("setNumThreads", "(I)V", "")]
		public unsafe void SetNumThreads (int numThreads)
		{
			// Obsolete setter on the interpreter. The options class has its own SetNumThreads that
			// returns the options object.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (numThreads);
			const string __id = "setNumThreads.(I)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter']/method[@name='setUseNNAPI' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("setUseNNAPI", "(Z)V", "")]
		public unsafe void SetUseNNAPI (bool useNNAPI)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A C# bool maps to the JNI boolean "Z" in the signature "(Z)V".
			__args [0] = new JniArgumentValue (useNNAPI);
			const string __id = "setUseNNAPI.(Z)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The nested Java class Interpreter$Options. The $ in the JNI name marks nesting. Unlike
		/// the interpreter it is not sealed, so managed subclasses can override its setters.
		/// </summary>
		[Register ("org/tensorflow/lite/Interpreter$Options", DoNotGenerateAcw=true)]
		public class Options : global::Java.Lang.Object {
			/// <summary>
			/// A separate lookup table for the options class. It hides the outer _members, so calls
			/// inside Options resolve against Interpreter$Options.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/tensorflow/lite/Interpreter$Options", typeof (Options));

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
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
			/// Protected here, not internal as in the interpreter, so subclasses can also wrap
			/// existing Java instances.
			/// </summary>
			protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter.Options']/constructor[@name='Interpreter.Options' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as the interpreter constructors. A subclass instance created
				// from Java already has its handle.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				{
				// "()V" selects the no-argument Java constructor. Passing this.GetType() lets a
				// managed subclass be created in place of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}
			}

			/// <summary>
			/// Caches the marshalling delegate for addDelegate, so the wrapper is built on first
			/// use and reused after that.
			/// </summary>
			static Delegate? cb_addDelegate_Lorg_tensorflow_lite_Delegate_;
			static Delegate GetAddDelegate_Lorg_tensorflow_lite_Delegate_Handler ()
			{
				// The method name in the third Register argument points at this getter. The
				// runtime calls it to get the native entry that Java invokes when it calls
				// addDelegate on a managed subclass.
				if (cb_addDelegate_Lorg_tensorflow_lite_Delegate_ == null)
					cb_addDelegate_Lorg_tensorflow_lite_Delegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddDelegate_Lorg_tensorflow_lite_Delegate_);
				return cb_addDelegate_Lorg_tensorflow_lite_Delegate_;
			}

			/// <summary>
			/// Entry point Java calls. It maps the raw handles back to managed objects, calls the
			/// virtual C# method and returns its result as a new local JNI reference.
			/// </summary>
			static IntPtr n_AddDelegate_Lorg_tensorflow_lite_Delegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
			{
				// DoNotTransfer because the JNI call frame owns native__this. The wrapper only
				// looks up or creates the peer and takes no ownership.
				global::Org.Tensorflow.Lite.Interpreter.Options __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The argument handle is likewise borrowed. The `!` asserts a non-null result, and
				// a null argument from Java is not checked here.
				global::Org.Tensorflow.Lite.IDelegate @delegate = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.IDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer)!;
				// Returns whatever the managed override returned, turned into a local reference
				// that Java receives as the result.
				return JNIEnv.ToLocalJniHandle (__this.AddDelegate (@delegate));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter.Options']/method[@name='addDelegate' and count(parameter)=1 and parameter[1][@type='org.tensorflow.lite.Delegate']]"
			[Register ("addDelegate", "(Lorg/tensorflow/lite/Delegate;)Lorg/tensorflow/lite/Interpreter$Options;", "GetAddDelegate_Lorg_tensorflow_lite_Delegate_Handler")]
			public virtual unsafe global::Org.Tensorflow.Lite.Interpreter.Options? AddDelegate (global::Org.Tensorflow.Lite.IDelegate? @delegate)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
					const string __id = "addDelegate.(Lorg/tensorflow/lite/Delegate;)Lorg/tensorflow/lite/Interpreter$Options;";
					// InvokeVirtual is used here because Options can be subclassed, so the call
					// follows the override rules for the object's runtime type.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Options that Java returns and takes over its reference. It may be
					// a different wrapper instance from `this`, so callers should use the returned
					// value when chaining.
					return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (@delegate);
				}
			}

			/// <summary>
			/// Same cached callback pattern, for the boolean setter that returns Options.
			/// </summary>
			static Delegate? cb_setAllowBufferHandleOutput_Z;
			static Delegate GetSetAllowBufferHandleOutput_ZHandler ()
			{
				if (cb_setAllowBufferHandleOutput_Z == null)
					cb_setAllowBufferHandleOutput_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAllowBufferHandleOutput_Z);
				return cb_setAllowBufferHandleOutput_Z;
			}

			/// <summary>
			/// Java passes the boolean by value, so unlike the delegate case there is no argument
			/// handle to resolve.
			/// </summary>
			static IntPtr n_SetAllowBufferHandleOutput_Z (IntPtr jnienv, IntPtr native__this, bool allow)
			{
				global::Org.Tensorflow.Lite.Interpreter.Options __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAllowBufferHandleOutput (allow));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter.Options']/method[@name='setAllowBufferHandleOutput' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllowBufferHandleOutput", "(Z)Lorg/tensorflow/lite/Interpreter$Options;", "GetSetAllowBufferHandleOutput_ZHandler")]
			public virtual unsafe global::Org.Tensorflow.Lite.Interpreter.Options? SetAllowBufferHandleOutput (bool allow)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allow);
				const string __id = "setAllowBufferHandleOutput.(Z)Lorg/tensorflow/lite/Interpreter$Options;";
				// Returns the Options the Java setter gives back, which allows calls to be
				// chained.
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same cached callback pattern, for the fp16 precision setter.
			/// </summary>
			static Delegate? cb_setAllowFp16PrecisionForFp32_Z;
			static Delegate GetSetAllowFp16PrecisionForFp32_ZHandler ()
			{
				if (cb_setAllowFp16PrecisionForFp32_Z == null)
					cb_setAllowFp16PrecisionForFp32_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAllowFp16PrecisionForFp32_Z);
				return cb_setAllowFp16PrecisionForFp32_Z;
			}

			static IntPtr n_SetAllowFp16PrecisionForFp32_Z (IntPtr jnienv, IntPtr native__this, bool allow)
			{
				global::Org.Tensorflow.Lite.Interpreter.Options __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards the flag to the managed virtual method, which may be overridden in a
				// subclass.
				return JNIEnv.ToLocalJniHandle (__this.SetAllowFp16PrecisionForFp32 (allow));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter.Options']/method[@name='setAllowFp16PrecisionForFp32' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllowFp16PrecisionForFp32", "(Z)Lorg/tensorflow/lite/Interpreter$Options;", "GetSetAllowFp16PrecisionForFp32_ZHandler")]
			public virtual unsafe global::Org.Tensorflow.Lite.Interpreter.Options? SetAllowFp16PrecisionForFp32 (bool allow)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (allow);
				const string __id = "setAllowFp16PrecisionForFp32.(Z)Lorg/tensorflow/lite/Interpreter$Options;";
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same cached callback pattern, for the thread-count setter. The int marshaller type
			/// matches the "(I)" in its signature.
			/// </summary>
			static Delegate? cb_setNumThreads_I;
			static Delegate GetSetNumThreads_IHandler ()
			{
				if (cb_setNumThreads_I == null)
					cb_setNumThreads_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetNumThreads_I);
				return cb_setNumThreads_I;
			}

			static IntPtr n_SetNumThreads_I (IntPtr jnienv, IntPtr native__this, int numThreads)
			{
				global::Org.Tensorflow.Lite.Interpreter.Options __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards the count unchanged. No range check is done here, so the Java side
				// decides what a value such as 0 or -1 means.
				return JNIEnv.ToLocalJniHandle (__this.SetNumThreads (numThreads));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter.Options']/method[@name='setNumThreads' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setNumThreads", "(I)Lorg/tensorflow/lite/Interpreter$Options;", "GetSetNumThreads_IHandler")]
			public virtual unsafe global::Org.Tensorflow.Lite.Interpreter.Options? SetNumThreads (int numThreads)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (numThreads);
				const string __id = "setNumThreads.(I)Lorg/tensorflow/lite/Interpreter$Options;";
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same cached callback pattern, for the NNAPI flag setter.
			/// </summary>
			static Delegate? cb_setUseNNAPI_Z;
			static Delegate GetSetUseNNAPI_ZHandler ()
			{
				if (cb_setUseNNAPI_Z == null)
					cb_setUseNNAPI_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetUseNNAPI_Z);
				return cb_setUseNNAPI_Z;
			}

			static IntPtr n_SetUseNNAPI_Z (IntPtr jnienv, IntPtr native__this, bool useNNAPI)
			{
				global::Org.Tensorflow.Lite.Interpreter.Options __this = global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the managed virtual SetUseNNAPI and returns its result to Java as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.SetUseNNAPI (useNNAPI));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.tensorflow.lite']/class[@name='Interpreter.Options']/method[@name='setUseNNAPI' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseNNAPI", "(Z)Lorg/tensorflow/lite/Interpreter$Options;", "GetSetUseNNAPI_ZHandler")]
			public virtual unsafe global::Org.Tensorflow.Lite.Interpreter.Options? SetUseNNAPI (bool useNNAPI)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (useNNAPI);
				const string __id = "setUseNNAPI.(Z)Lorg/tensorflow/lite/Interpreter$Options;";
				// Same call and wrapping steps as the other setters. The id differs only in method
				// name and argument type.
				return global::Java.Lang.Object.GetObject<global::Org.Tensorflow.Lite.Interpreter.Options> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
