/*
 * Binds the abstract Java transparency filter so that a managed subclass can override Filter and
 * Java can call it. Java's calls arrive in n_Filter_II, which finds the managed peer and returns
 * what the override gives back. Managed calls to a Java filter with no managed type go through
 * TransparencyFilterInvoker, which invokes the abstract Java method by name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png.Transparencyfilters {

	/// <summary>
	/// Binds the abstract Java base of the PNG transparency filters. TransparencyFilterTrueColor
	/// derives from it and overrides Filter.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/transparencyfilters/TransparencyFilter", DoNotGenerateAcw=true)]
	public abstract class TransparencyFilter : global::Java.Lang.Object {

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

		protected TransparencyFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once on the first handler request and kept in a static field, so it stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate cb_filter_II;
#pragma warning disable 0169
		static Delegate GetFilter_IIHandler ()
		{
			if (cb_filter_II == null)
				cb_filter_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_Filter_II);
			return cb_filter_II;
		}

		static int n_Filter_II (IntPtr jnienv, IntPtr native__this, int rgb, int sample)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.Transparencyfilters.TransparencyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both ints and the int result pass straight through with no conversion.
			return __this.Filter (rgb, sample);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(II)I" takes two ints and returns an int; the handler name points at
		/// GetFilter_IIHandler.
		/// </summary>
		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public abstract int Filter (int rgb, int sample);

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/transparencyfilters/TransparencyFilter", typeof (TransparencyFilter));
	}

	/// <summary>
	/// Wraps a Java TransparencyFilter whose concrete class has no managed binding.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/transparencyfilters/TransparencyFilter", DoNotGenerateAcw=true)]
	internal class TransparencyFilterInvoker : TransparencyFilter {

		/// <summary>
		/// Passes the handle straight to the base constructor, with no interface check like the
		/// Visitor invoker's.
		/// </summary>
		public TransparencyFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public override unsafe int Filter (int rgb, int sample)
		{
			// The name and signature together form the key that InstanceMethods uses to find the
			// Java method.
			const string __id = "filter.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rgb);
			__args [1] = new JniArgumentValue (sample);
			// Invokes the Java method virtually, so the concrete Java subclass's filter runs.
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/transparencyfilters/TransparencyFilter", typeof (TransparencyFilterInvoker));
	}
}
