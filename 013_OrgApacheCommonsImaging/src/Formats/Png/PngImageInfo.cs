/*
 * Wraps a Java PNG image-info object and lets calls run in both directions. Managed reads of
 * PhysicalScale and TextChunks call the Java getters virtually through _members. For calls from
 * Java, each getter's Register attribute names a handler method that builds a callback delegate
 * and caches it. That callback finds the managed peer for the Java this reference and returns its
 * property value as a local JNI handle, so a managed subclass that overrides a getter can answer
 * calls made from Java.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Png {

	// Metadata.xml XPath class reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngImageInfo']"
	[global::Android.Runtime.Register ("org/apache/commons/imaging/formats/png/PngImageInfo", DoNotGenerateAcw=true)]
	public partial class PngImageInfo : global::Org.Apache.Commons.Imaging.ImageInfo {


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Protected, so managed subclasses can wrap an existing Java reference; transfer decides
		/// who owns that reference.
		/// </summary>
		protected PngImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate once it is created, so later handler requests reuse it.
		/// </summary>
		static Delegate cb_getPhysicalScale;
#pragma warning disable 0169
		static Delegate GetGetPhysicalScaleHandler ()
		{
			if (cb_getPhysicalScale == null)
				cb_getPhysicalScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhysicalScale);
			return cb_getPhysicalScale;
		}

		/// <summary>
		/// Entry point for Java calls to getPhysicalScale. DoNotTransfer leaves the incoming this
		/// reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetPhysicalScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.PngImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property lets a managed override supply the value; the result
			// goes back to Java as a new local handle.
			return JNIEnv.ToLocalJniHandle (__this.PhysicalScale);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngImageInfo']/method[@name='getPhysicalScale' and count(parameter)=0]"
		public virtual unsafe global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale PhysicalScale {
			[Register ("getPhysicalScale", "()Lorg/apache/commons/imaging/formats/png/PhysicalScale;", "GetGetPhysicalScaleHandler")]
			get {
				const string __id = "getPhysicalScale.()Lorg/apache/commons/imaging/formats/png/PhysicalScale;";
				// The Java method is invoked virtually with no arguments, so a Java-side override
				// of getPhysicalScale also runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PhysicalScale> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getTextChunks;
#pragma warning disable 0169
		static Delegate GetGetTextChunksHandler ()
		{
			if (cb_getTextChunks == null)
				cb_getTextChunks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextChunks);
			return cb_getTextChunks;
		}

		/// <summary>
		/// Same pattern as n_GetPhysicalScale, except that the result is a list.
		/// </summary>
		static IntPtr n_GetTextChunks (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.Imaging.Formats.Png.PngImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Png.PngImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed list is converted into a java.util.List handle for the Java caller.
			return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Png.PngText>.ToLocalJniHandle (__this.TextChunks);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='org.apache.commons.imaging.formats.png']/class[@name='PngImageInfo']/method[@name='getTextChunks' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Apache.Commons.Imaging.Formats.Png.PngText> TextChunks {
			[Register ("getTextChunks", "()Ljava/util/List;", "GetGetTextChunksHandler")]
			get {
				const string __id = "getTextChunks.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The JNI signature only says java.util.List, so the PngText element type comes
				// from this managed declaration; the wrapper takes ownership of the returned
				// reference.
				return global::Android.Runtime.JavaList<global::Org.Apache.Commons.Imaging.Formats.Png.PngText>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Member table for the PngImageInfo Java class, used by every JNI call in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/commons/imaging/formats/png/PngImageInfo", typeof (PngImageInfo));

	}
}
