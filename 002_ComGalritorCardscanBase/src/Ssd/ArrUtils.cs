/*
 * Exposes the Java class com/galritor/cardscan/base/ssd/ArrUtils to .NET by forwarding each call
 * through JNI, with the shared _members table resolving the Java class and method IDs. Each
 * managed-to-Java method copies its array arguments into fresh Java arrays and invokes the Java
 * method named by the JNI descriptor in its __id. Afterwards it copies the Java array contents
 * back into the caller's arrays and converts any returned Java array into a new managed float[][].
 * The virtual instance methods each pair with a cached delegate and an n_ callback, so Java can
 * reach a managed subclass override, with arrays marshalled the other way round. The static
 * methods have no callback and cannot be overridden.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galritor.Cardscan.Base.Ssd
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']"
	[Register ("com/galritor/cardscan/base/ssd/ArrUtils", DoNotGenerateAcw = true)]
	public class ArrUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference and cached method IDs for this Java type; the constructor
		/// and every wrapper resolve their __id strings through it, and typeof(ArrUtils) ties the
		/// Java name to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galritor/cardscan/base/ssd/ArrUtils", typeof (ArrUtils));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type on each access rather
		/// than stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Handing the runtime this class's own member table makes inherited Java.Lang.Object
		/// machinery resolve methods against ArrUtils rather than against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the invoke helpers which class these bindings
		/// belong to. The InvokeVirtual calls below compare the instance's runtime type against it
		/// to choose a virtual or a non-virtual Java call, so a subclass override that calls base
		/// does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; for ArrUtils itself it is the typeof(ArrUtils)
		/// registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance without running any Java constructor; transfer decides
		/// whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected ArrUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/constructor[@name='ArrUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ArrUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer is already bound to this object, so creating a
			// second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type instead of typeof(ArrUtils) lets a managed subclass get its
			// own Java class; the Start/Finish pair uses the no-argument constructor signature
			// ()V.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to this wrapper, which keeps its own
			// lasting reference and releases the local one, so the handle stays valid after this
			// constructor returns.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must follow SetHandle, because it works on the handle that has just been bound to
			// this object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached marshalling delegate for centerFormToCornerForm; null until first requested, then
		/// reused for every later request.
		/// </summary>
		static Delegate cb_centerFormToCornerForm_arrayarrayF;
		/// <summary>
		/// Named as the connector in the Register attribute below; when a managed subclass
		/// overrides CenterFormToCornerForm, the runtime calls this to get the delegate bound to
		/// the Java native method. _JniMarshal_PPL_L mirrors the callback: two pointers (env and
		/// this), one reference argument, and a reference result.
		/// </summary>
		static Delegate GetCenterFormToCornerForm_arrayarrayFHandler ()
		{
			if (cb_centerFormToCornerForm_arrayarrayF == null)
				cb_centerFormToCornerForm_arrayarrayF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CenterFormToCornerForm_arrayarrayF));
			return cb_centerFormToCornerForm_arrayarrayF;
		}

		/// <summary>
		/// Runs when Java calls centerFormToCornerForm on an object backed by a managed subclass.
		/// It looks up the managed peer without taking ownership, converts the Java float[][] into
		/// a managed jagged array and calls the virtual method. It then writes the override's edits
		/// back and returns a newly created Java array.
		/// </summary>
		static IntPtr n_CenterFormToCornerForm_arrayarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_locations)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locations = (float[][]) JNIEnv.GetArray (native_locations, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			IntPtr __ret = JNIEnv.NewArray (__this.CenterFormToCornerForm (locations));
			// Copy-back keeps in-place edits visible to the Java caller; it is skipped when the
			// conversion produced null, as there is no managed array to copy from.
			if (locations != null)
				JNIEnv.CopyArray (locations, native_locations);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='centerFormToCornerForm' and count(parameter)=1 and parameter[1][@type='float[][]']]"
		[Register ("centerFormToCornerForm", "([[F)[[F", "GetCenterFormToCornerForm_arrayarrayFHandler")]
		public virtual unsafe float[][] CenterFormToCornerForm (float[][] locations)
		{
			// JNI name plus descriptor: ([[F)[[F means one float[][] argument and a float[][]
			// result; _members resolves and caches the method ID from this string.
			const string __id = "centerFormToCornerForm.([[F)[[F";
			// Builds a separate Java copy of the managed array; the Java method works on this
			// copy, not on the caller's memory.
			IntPtr native_locations = JNIEnv.NewArray (locations);
			try {
				// The argument block lives on the stack for this call only, and its slot order
				// must match the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_locations);
				// Yields a local reference to the Java result array, which may be a null reference
				// if Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetArray release that local reference once the rows are
				// copied into a new managed float[][].
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				// Runs even when the Java call throws, so Java-side writes into the argument still
				// reach the caller's array and the local reference is freed; with a null argument
				// there is nothing to copy or delete.
				if (locations != null) {
					JNIEnv.CopyArray (native_locations, locations);
					JNIEnv.DeleteLocalRef (native_locations);
				}
				// Keeps the managed array reachable until the native call and the copy-back have
				// finished.
				GC.KeepAlive (locations);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='clamp' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("clamp", "(FFF)F", "")]
		public static unsafe float Clamp (float val, float min, float max)
		{
			// Static with an empty connector, so no managed override can intercept it; Clamp(5, 0,
			// 3) fills slots 0, 1 and 2 with 5, 0 and 3, matching the (FFF)F order.
			const string __id = "clamp.(FFF)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (val);
			__args [1] = new JniArgumentValue (min);
			__args [2] = new JniArgumentValue (max);
			// The Java float result comes back directly as a value, so there is no reference to
			// release.
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		}

		static Delegate cb_convertLocationsToBoxes_arrayarrayFarrayarrayFFF;
		/// <summary>
		/// _JniMarshal_PPLLFF_L mirrors the callback below: env and this pointers, two array
		/// references, two floats, and a reference result.
		/// </summary>
		static Delegate GetConvertLocationsToBoxes_arrayarrayFarrayarrayFFFHandler ()
		{
			if (cb_convertLocationsToBoxes_arrayarrayFarrayarrayFFF == null)
				cb_convertLocationsToBoxes_arrayarrayFarrayarrayFFF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLFF_L (n_ConvertLocationsToBoxes_arrayarrayFarrayarrayFFF));
			return cb_convertLocationsToBoxes_arrayarrayFarrayarrayFFF;
		}

		/// <summary>
		/// Both arrays are converted before the override runs and both are copied back afterwards,
		/// so the Java caller sees edits to either locations or priors.
		/// </summary>
		static IntPtr n_ConvertLocationsToBoxes_arrayarrayFarrayarrayFFF (IntPtr jnienv, IntPtr native__this, IntPtr native_locations, IntPtr native_priors, float centerVariance, float sizeVariance)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locations = (float[][]) JNIEnv.GetArray (native_locations, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			var priors = (float[][]) JNIEnv.GetArray (native_priors, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			IntPtr __ret = JNIEnv.NewArray (__this.ConvertLocationsToBoxes (locations, priors, centerVariance, sizeVariance));
			if (locations != null)
				JNIEnv.CopyArray (locations, native_locations);
			if (priors != null)
				JNIEnv.CopyArray (priors, native_priors);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='convertLocationsToBoxes' and count(parameter)=4 and parameter[1][@type='float[][]'] and parameter[2][@type='float[][]'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("convertLocationsToBoxes", "([[F[[FFF)[[F", "GetConvertLocationsToBoxes_arrayarrayFarrayarrayFFFHandler")]
		public virtual unsafe float[][] ConvertLocationsToBoxes (float[][] locations, float[][] priors, float centerVariance, float sizeVariance)
		{
			// ([[F[[FFF)[[F means two float[][] arguments followed by two floats, returning
			// float[][]; the four slots below follow that order.
			const string __id = "convertLocationsToBoxes.([[F[[FFF)[[F";
			IntPtr native_locations = JNIEnv.NewArray (locations);
			IntPtr native_priors = JNIEnv.NewArray (priors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_locations);
				__args [1] = new JniArgumentValue (native_priors);
				__args [2] = new JniArgumentValue (centerVariance);
				__args [3] = new JniArgumentValue (sizeVariance);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				// Each array is synchronised and released on its own, so a null priors does not
				// stop locations from being copied back.
				if (locations != null) {
					JNIEnv.CopyArray (native_locations, locations);
					JNIEnv.DeleteLocalRef (native_locations);
				}
				if (priors != null) {
					JNIEnv.CopyArray (native_priors, priors);
					JNIEnv.DeleteLocalRef (native_priors);
				}
				GC.KeepAlive (locations);
				GC.KeepAlive (priors);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='print' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("print", "([F)V", "")]
		public static unsafe void Print (float[] arr)
		{
			// Static overload for a flat array: the Java method returns void, but the array is
			// still copied back afterwards in case Java wrote into it.
			const string __id = "print.([F)V";
			IntPtr native_arr = JNIEnv.NewArray (arr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arr);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (arr != null) {
					JNIEnv.CopyArray (native_arr, arr);
					JNIEnv.DeleteLocalRef (native_arr);
				}
				GC.KeepAlive (arr);
			}
		}

		static Delegate cb_print_arrayarrayF;
		/// <summary>
		/// Only the float[][] overload of print has callback plumbing, because it is virtual; the
		/// float[] overload is static.
		/// </summary>
		static Delegate GetPrint_arrayarrayFHandler ()
		{
			if (cb_print_arrayarrayF == null)
				cb_print_arrayarrayF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Print_arrayarrayF));
			return cb_print_arrayarrayF;
		}

		/// <summary>
		/// arr is typed float[][], so C# overload resolution sends this call to the virtual
		/// jagged-array Print, not the static flat one.
		/// </summary>
		static void n_Print_arrayarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_arr)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var arr = (float[][]) JNIEnv.GetArray (native_arr, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			__this.Print (arr);
			if (arr != null)
				JNIEnv.CopyArray (arr, native_arr);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='print' and count(parameter)=1 and parameter[1][@type='float[][]']]"
		[Register ("print", "([[F)V", "GetPrint_arrayarrayFHandler")]
		public virtual unsafe void Print (float[][] arr)
		{
			// Shares its Java name with the static overload; the ([[F)V descriptor is what selects
			// this print on the Java side.
			const string __id = "print.([[F)V";
			IntPtr native_arr = JNIEnv.NewArray (arr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_arr);
				// Nothing is returned, so the finally block is the only work left after the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (arr != null) {
					JNIEnv.CopyArray (native_arr, arr);
					JNIEnv.DeleteLocalRef (native_arr);
				}
				GC.KeepAlive (arr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='printArrayList' and count(parameter)=1 and parameter[1][@type='ArrayList&lt;float[]&gt;']]"
		[Register ("printArrayList", "(Ljava/util/ArrayList;)V", "")]
		public static unsafe void PrintArrayList (global::System.Collections.Generic.IList<float[]> alist)
		{
			// The Java method expects java.util.ArrayList, so ToLocalJniHandle turns the managed
			// IList into a Java list handle held as a local reference.
			const string __id = "printArrayList.(Ljava/util/ArrayList;)V";
			IntPtr native_alist = global::Android.Runtime.JavaList<float[]>.ToLocalJniHandle (alist);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_alist);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Unlike the array wrappers there is no copy-back step here; only the local
				// reference is released.
				JNIEnv.DeleteLocalRef (native_alist);
				GC.KeepAlive (alist);
			}
		}

		static Delegate cb_rearrangeArray_arrayarrayFarrayIII;
		/// <summary>
		/// _JniMarshal_PPLLII_L mirrors the callback: env and this, references for the float[][]
		/// and int[] arrays, then two ints, returning a reference.
		/// </summary>
		static Delegate GetRearrangeArray_arrayarrayFarrayIIIHandler ()
		{
			if (cb_rearrangeArray_arrayarrayFarrayIII == null)
				cb_rearrangeArray_arrayarrayFarrayIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLII_L (n_RearrangeArray_arrayarrayFarrayIII));
			return cb_rearrangeArray_arrayarrayFarrayIII;
		}

		/// <summary>
		/// featureMapSizes is converted with element type int, so the override receives a managed
		/// int[], and edits to it are copied back to Java along with locations.
		/// </summary>
		static IntPtr n_RearrangeArray_arrayarrayFarrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_locations, IntPtr native_featureMapSizes, int noOfPriors, int locationsPerPrior)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locations = (float[][]) JNIEnv.GetArray (native_locations, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			var featureMapSizes = (int[]) JNIEnv.GetArray (native_featureMapSizes, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.NewArray (__this.RearrangeArray (locations, featureMapSizes, noOfPriors, locationsPerPrior));
			if (locations != null)
				JNIEnv.CopyArray (locations, native_locations);
			if (featureMapSizes != null)
				JNIEnv.CopyArray (featureMapSizes, native_featureMapSizes);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='rearrangeArray' and count(parameter)=4 and parameter[1][@type='float[][]'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("rearrangeArray", "([[F[III)[[F", "GetRearrangeArray_arrayarrayFarrayIIIHandler")]
		public virtual unsafe float[][] RearrangeArray (float[][] locations, int[] featureMapSizes, int noOfPriors, int locationsPerPrior)
		{
			// ([[F[III)[[F means a float[][], an int[] and two ints, returning float[][].
			const string __id = "rearrangeArray.([[F[III)[[F";
			IntPtr native_locations = JNIEnv.NewArray (locations);
			IntPtr native_featureMapSizes = JNIEnv.NewArray (featureMapSizes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_locations);
				__args [1] = new JniArgumentValue (native_featureMapSizes);
				__args [2] = new JniArgumentValue (noOfPriors);
				__args [3] = new JniArgumentValue (locationsPerPrior);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				if (locations != null) {
					JNIEnv.CopyArray (native_locations, locations);
					JNIEnv.DeleteLocalRef (native_locations);
				}
				// The int[] gets the same copy-back and release as the float[][], so Java writes
				// into featureMapSizes also reach the caller.
				if (featureMapSizes != null) {
					JNIEnv.CopyArray (native_featureMapSizes, featureMapSizes);
					JNIEnv.DeleteLocalRef (native_featureMapSizes);
				}
				GC.KeepAlive (locations);
				GC.KeepAlive (featureMapSizes);
			}
		}

		static Delegate cb_rearrangeLayer_arrayarrayFIII;
		static Delegate GetRearrangeLayer_arrayarrayFIIIHandler ()
		{
			if (cb_rearrangeLayer_arrayarrayFIII == null)
				cb_rearrangeLayer_arrayarrayFIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIII_L (n_RearrangeLayer_arrayarrayFIII));
			return cb_rearrangeLayer_arrayarrayFIII;
		}

		/// <summary>
		/// steps, noOfPriors and locationsPerPrior arrive as plain ints and need no copy-back; only
		/// locations is synchronised.
		/// </summary>
		static IntPtr n_RearrangeLayer_arrayarrayFIII (IntPtr jnienv, IntPtr native__this, IntPtr native_locations, int steps, int noOfPriors, int locationsPerPrior)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locations = (float[][]) JNIEnv.GetArray (native_locations, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			IntPtr __ret = JNIEnv.NewArray (__this.RearrangeLayer (locations, steps, noOfPriors, locationsPerPrior));
			if (locations != null)
				JNIEnv.CopyArray (locations, native_locations);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='rearrangeLayer' and count(parameter)=4 and parameter[1][@type='float[][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("rearrangeLayer", "([[FIII)[[F", "GetRearrangeLayer_arrayarrayFIIIHandler")]
		public virtual unsafe float[][] RearrangeLayer (float[][] locations, int steps, int noOfPriors, int locationsPerPrior)
		{
			// ([[FIII)[[F means one float[][] followed by three ints, placed in slots 1 to 3 in
			// that order.
			const string __id = "rearrangeLayer.([[FIII)[[F";
			IntPtr native_locations = JNIEnv.NewArray (locations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_locations);
				__args [1] = new JniArgumentValue (steps);
				__args [2] = new JniArgumentValue (noOfPriors);
				__args [3] = new JniArgumentValue (locationsPerPrior);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				if (locations != null) {
					JNIEnv.CopyArray (native_locations, locations);
					JNIEnv.DeleteLocalRef (native_locations);
				}
				GC.KeepAlive (locations);
			}
		}

		static Delegate cb_rearrangeOCRArray_arrayarrayFLjava_util_Hashtable_II;
		/// <summary>
		/// Reuses the PPLLII_L delegate shape, because a Hashtable reference travels as a handle
		/// just like an int[] reference.
		/// </summary>
		static Delegate GetRearrangeOCRArray_arrayarrayFLjava_util_Hashtable_IIHandler ()
		{
			if (cb_rearrangeOCRArray_arrayarrayFLjava_util_Hashtable_II == null)
				cb_rearrangeOCRArray_arrayarrayFLjava_util_Hashtable_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLII_L (n_RearrangeOCRArray_arrayarrayFLjava_util_Hashtable_II));
			return cb_rearrangeOCRArray_arrayarrayFLjava_util_Hashtable_II;
		}

		static IntPtr n_RearrangeOCRArray_arrayarrayFLjava_util_Hashtable_II (IntPtr jnienv, IntPtr native__this, IntPtr native_locations, IntPtr native_featureMapSizes, int noOfPriors, int locationsPerPrior)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var locations = (float[][]) JNIEnv.GetArray (native_locations, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			// The Hashtable is wrapped as a managed peer of the same Java object rather than
			// copied, so an override edits the Java table directly and no copy-back is needed.
			var featureMapSizes = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_featureMapSizes, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.RearrangeOCRArray (locations, featureMapSizes, noOfPriors, locationsPerPrior));
			if (locations != null)
				JNIEnv.CopyArray (locations, native_locations);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='rearrangeOCRArray' and count(parameter)=4 and parameter[1][@type='float[][]'] and parameter[2][@type='Dictionary&lt;Integer, int[]&gt;'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("rearrangeOCRArray", "([[FLjava/util/Hashtable;II)[[F", "GetRearrangeOCRArray_arrayarrayFLjava_util_Hashtable_IIHandler")]
		public virtual unsafe float[][] RearrangeOCRArray (float[][] locations, global::Java.Util.Hashtable featureMapSizes, int noOfPriors, int locationsPerPrior)
		{
			const string __id = "rearrangeOCRArray.([[FLjava/util/Hashtable;II)[[F";
			IntPtr native_locations = JNIEnv.NewArray (locations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_locations);
				// The Hashtable goes across by its existing handle, or as a null reference when
				// featureMapSizes is null; Java sees the same table, so nothing is created or
				// freed for it.
				__args [1] = new JniArgumentValue (featureMapSizes == null ? IntPtr.Zero : ((global::Java.Lang.Object) featureMapSizes).Handle);
				__args [2] = new JniArgumentValue (noOfPriors);
				__args [3] = new JniArgumentValue (locationsPerPrior);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				if (locations != null) {
					JNIEnv.CopyArray (native_locations, locations);
					JNIEnv.DeleteLocalRef (native_locations);
				}
				GC.KeepAlive (locations);
				// Keeping the Hashtable wrapper alive keeps its handle valid until the Java call
				// has returned.
				GC.KeepAlive (featureMapSizes);
			}
		}

		static Delegate cb_reshape_arrayarrayFII;
		/// <summary>
		/// Caches the delegate for the reshape callback, built once on first request.
		/// </summary>
		static Delegate GetReshape_arrayarrayFIIHandler ()
		{
			if (cb_reshape_arrayarrayFII == null)
				cb_reshape_arrayarrayFII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLII_L (n_Reshape_arrayarrayFII));
			return cb_reshape_arrayarrayFII;
		}

		static IntPtr n_Reshape_arrayarrayFII (IntPtr jnienv, IntPtr native__this, IntPtr native_nums, int r, int c)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only nums needs conversion; r and c are forwarded to the override as given.
			var nums = (float[][]) JNIEnv.GetArray (native_nums, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			IntPtr __ret = JNIEnv.NewArray (__this.Reshape (nums, r, c));
			if (nums != null)
				JNIEnv.CopyArray (nums, native_nums);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='reshape' and count(parameter)=3 and parameter[1][@type='float[][]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("reshape", "([[FII)[[F", "GetReshape_arrayarrayFIIHandler")]
		public virtual unsafe float[][] Reshape (float[][] nums, int r, int c)
		{
			// ([[FII)[[F means a float[][] and two ints; Reshape(nums, 2, 3) puts 2 in slot 1 and
			// 3 in slot 2.
			const string __id = "reshape.([[FII)[[F";
			IntPtr native_nums = JNIEnv.NewArray (nums);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_nums);
				__args [1] = new JniArgumentValue (r);
				__args [2] = new JniArgumentValue (c);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				if (nums != null) {
					JNIEnv.CopyArray (native_nums, nums);
					JNIEnv.DeleteLocalRef (native_nums);
				}
				GC.KeepAlive (nums);
			}
		}

		static Delegate cb_softmax2D_arrayarrayF;
		/// <summary>
		/// Caches the delegate for the softmax2D callback, built once on first request.
		/// </summary>
		static Delegate GetSoftmax2D_arrayarrayFHandler ()
		{
			if (cb_softmax2D_arrayarrayF == null)
				cb_softmax2D_arrayarrayF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_Softmax2D_arrayarrayF));
			return cb_softmax2D_arrayarrayF;
		}

		/// <summary>
		/// Converts scores, runs the possibly overridden Softmax2D, copies edits back into the Java
		/// array and returns a new Java array for the result.
		/// </summary>
		static IntPtr n_Softmax2D_arrayarrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_scores)
		{
			var __this = global::Java.Lang.Object.GetObject<ArrUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scores = (float[][]) JNIEnv.GetArray (native_scores, JniHandleOwnership.DoNotTransfer, typeof (float[]));
			IntPtr __ret = JNIEnv.NewArray (__this.Softmax2D (scores));
			if (scores != null)
				JNIEnv.CopyArray (scores, native_scores);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galritor.cardscan.base.ssd']/class[@name='ArrUtils']/method[@name='softmax2D' and count(parameter)=1 and parameter[1][@type='float[][]']]"
		[Register ("softmax2D", "([[F)[[F", "GetSoftmax2D_arrayarrayFHandler")]
		public virtual unsafe float[][] Softmax2D (float[][] scores)
		{
			// ([[F)[[F means one float[][] argument and a float[][] result, the same shape as
			// centerFormToCornerForm.
			const string __id = "softmax2D.([[F)[[F";
			IntPtr native_scores = JNIEnv.NewArray (scores);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scores);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (float[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float[]));
			} finally {
				if (scores != null) {
					// After this copy-back, the caller's scores reflect any in-place changes Java
					// made, separate from the returned array.
					JNIEnv.CopyArray (native_scores, scores);
					JNIEnv.DeleteLocalRef (native_scores);
				}
				GC.KeepAlive (scores);
			}
		}
	}
}
