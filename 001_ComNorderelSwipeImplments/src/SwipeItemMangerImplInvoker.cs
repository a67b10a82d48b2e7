/*
 * Implements the three view-and-position methods of SwipeItemMangerImpl by forwarding each call to
 * the Java method of the same name on the object behind Handle. Each method looks up its JNI
 * method ID once into a static field, packs the view and the int into a two-slot stack array, and
 * makes a virtual Java call, so the object's real Java class decides which body runs.
 */
using Android.Runtime;
using Android.Views;
using System;

namespace Com.Norderel.Swipe.Implments
{
	[global::Android.Runtime.Register ("com/norderel/swipe/implments/SwipeItemMangerImpl", DoNotGenerateAcw=true)]
	internal class SwipeItemMangerImplInvoker : SwipeItemMangerImpl {

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base constructor whether to take
		/// over, copy or leave that JNI reference.
		/// </summary>
		public SwipeItemMangerImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (SwipeItemMangerImplInvoker); }
		}


		/// <summary>
		/// Cached JNI method ID for bindView; IntPtr.Zero means it has not been looked up yet, so
		/// the lookup runs on the first call only.
		/// </summary>
		static IntPtr id_bindView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']/method[@name='bindView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("bindView", "(Landroid/view/View;I)V", "GetBindView_Landroid_view_View_IHandler")]
		public override unsafe void BindView (global::Android.Views.View p0, int p1)
		{
			if (id_bindView_Landroid_view_View_I == IntPtr.Zero)
				id_bindView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;I)V");
			// Slot 0 holds the view and slot 1 the int, in the order the (Landroid/view/View;I)V
			// signature expects.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// There is no type check here, unlike SwipeItemRecyclerMangerImpl, so every call
			// dispatches virtually on the Java object.
			JNIEnv.CallVoidMethod  (Handle, id_bindView_Landroid_view_View_I, __args);
			// Keeps the managed view wrapper reachable until the Java call returns, so its
			// reference in the argument array stays valid during the call.
			GC.KeepAlive (p0);
		}

		static IntPtr id_initialize_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("initialize", "(Landroid/view/View;I)V", "GetInitialize_Landroid_view_View_IHandler")]
		public override unsafe void Initialize (global::Android.Views.View p0, int p1)
		{
			if (id_initialize_Landroid_view_View_I == IntPtr.Zero)
				id_initialize_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "initialize", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_initialize_Landroid_view_View_I, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_updateConvertView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.norderel.swipe.implments']/class[@name='SwipeItemMangerImpl']/method[@name='updateConvertView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("updateConvertView", "(Landroid/view/View;I)V", "GetUpdateConvertView_Landroid_view_View_IHandler")]
		public override unsafe void UpdateConvertView (global::Android.Views.View p0, int p1)
		{
			if (id_updateConvertView_Landroid_view_View_I == IntPtr.Zero)
				id_updateConvertView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateConvertView", "(Landroid/view/View;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateConvertView_Landroid_view_View_I, __args);
			GC.KeepAlive (p0);
		}

	}
}
