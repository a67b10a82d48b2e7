/*
 * Wraps a Java object holding a string level, a skill string and a Java Integer year count, each
 * reachable from both sides through JNI. Managed calls go through _members, which invokes the Java
 * method named in each __id string. Java calls reach managed overrides through the n_ callbacks,
 * whose delegates the Get...Handler methods create once and cache. The skill string is exposed as
 * a GetSkill and SetSkill method pair, not as a property, and its callbacks call those methods.
 * Years is a Java.Lang.Integer object rather than an int, so it can be null in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IxdaZa.Android.Account.Models
{
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanribex.android.sdk.account.models']/class[@name='Skill']"
	[global::Android.Runtime.Register ("com/lanribex/android/sdk/account/models/Skill", DoNotGenerateAcw=true)]
	public class Skill : global::Java.Lang.Object {
		
		/// <summary>
		/// The JNI class handle of the bound Java class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, tells the base which Java class and managed type this
		/// binding level represents, for comparison with an instance's actual type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given reference. The runtime uses it when GetObject needs a
		/// wrapper for a handle.
		/// </summary>
		protected Skill (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Cached delegate for the getLevel callback. It is created on the first call to
		/// GetGetLevelHandler, and the same pattern repeats for each accessor below.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLevel);
			return cb_getLevel;
		}
		
		/// <summary>
		/// Finds the managed wrapper for the Java handle without owning it and reads Level, so an
		/// override runs. It returns a new local string reference, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Skill __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Skill> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Level);
		}
#pragma warning restore 0169
		
		static Delegate cb_setLevel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLevel_Ljava_lang_String_Handler ()
		{
			if (cb_setLevel_Ljava_lang_String_ == null)
				cb_setLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLevel_Ljava_lang_String_);
			return cb_setLevel_Ljava_lang_String_;
		}
		
		/// <summary>
		/// The Java caller still owns the argument reference, so it is read with DoNotTransfer
		/// before Level is assigned.
		/// </summary>
		static void n_SetLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level)
		{
			global::IxdaZa.Android.Account.Models.Skill __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Skill> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string level = JNIEnv.GetString (native_level, JniHandleOwnership.DoNotTransfer);
			__this.Level = level;
		}
#pragma warning restore 0169
		
		static Delegate cb_getYears;
#pragma warning disable 0169
		static Delegate GetGetYearsHandler ()
		{
			if (cb_getYears == null)
				cb_getYears = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetYears);
			return cb_getYears;
		}
		
		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Integer's Java object, or
		/// IntPtr.Zero when Years is null.
		/// </summary>
		static IntPtr n_GetYears (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Skill __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Skill> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Years);
		}
#pragma warning restore 0169
		
		static Delegate cb_setYears_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetYears_Ljava_lang_Integer_Handler ()
		{
			if (cb_setYears_Ljava_lang_Integer_ == null)
				cb_setYears_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetYears_Ljava_lang_Integer_);
			return cb_setYears_Ljava_lang_Integer_;
		}
		
		/// <summary>
		/// Wraps the incoming Integer handle without taking it over. A null Java argument gives a
		/// null wrapper, which is passed on to Years unchanged.
		/// </summary>
		static void n_SetYears_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_years)
		{
			global::IxdaZa.Android.Account.Models.Skill __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Skill> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer years = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_years, JniHandleOwnership.DoNotTransfer);
			__this.Years = years;
		}
#pragma warning restore 0169
		
		public virtual unsafe string Level {
			[global::Android.Runtime.Register ("getLevel", "()Ljava/lang/String;", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef converts the returned reference to a string and then deletes
				// it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLevel", "(Ljava/lang/String;)V", "GetSetLevel_Ljava_lang_String_Handler")]
			set {
				// The local reference from NewString is deleted in finally, even when the Java
				// call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setLevel.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Virtual so that a subclass can override it. The base accessors forward to getYears and
		/// setYears on the Java peer.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Years {
			[global::Android.Runtime.Register ("getYears", "()Ljava/lang/Integer;", "GetGetYearsHandler")]
			get {
				const string __id = "getYears.()Ljava/lang/Integer;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives back the matching
				// managed Integer wrapper, or null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setYears", "(Ljava/lang/Integer;)V", "GetSetYears_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setYears.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's existing handle instead of creating a new reference, so
					// nothing needs deleting afterwards. A null value becomes IntPtr.Zero, which
					// Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned, so the garbage
					// collector cannot release its handle while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		static Delegate cb_getSkill;
#pragma warning disable 0169
		static Delegate GetGetSkillHandler ()
		{
			if (cb_getSkill == null)
				cb_getSkill = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSkill);
			return cb_getSkill;
		}
		
		/// <summary>
		/// Routes the Java callback through the virtual GetSkill, so a managed override supplies
		/// the returned string.
		/// </summary>
		static IntPtr n_GetSkill (IntPtr jnienv, IntPtr native__this)
		{
			global::IxdaZa.Android.Account.Models.Skill __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Skill> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSkill ());
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Calls the Java getSkill and converts the returned local reference to a string, deleting
		/// the reference.
		/// </summary>
		[global::Android.Runtime.Register ("getSkill", "()Ljava/lang/String;", "GetGetSkillHandler")]
		public virtual unsafe string GetSkill ()
		{
			const string __id = "getSkill.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_setSkill_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSkill_Ljava_lang_String_Handler ()
		{
			if (cb_setSkill_Ljava_lang_String_ == null)
				cb_setSkill_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSkill_Ljava_lang_String_);
			return cb_setSkill_Ljava_lang_String_;
		}
		
		/// <summary>
		/// Reads the argument without owning it and forwards it to the virtual SetSkill.
		/// </summary>
		static void n_SetSkill_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_skill)
		{
			global::IxdaZa.Android.Account.Models.Skill __this = global::Java.Lang.Object.GetObject<global::IxdaZa.Android.Account.Models.Skill> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string skill = JNIEnv.GetString (native_skill, JniHandleOwnership.DoNotTransfer);
			__this.SetSkill (skill);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Creates a local string reference for the argument and always deletes it after the Java
		/// call, whether or not the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("setSkill", "(Ljava/lang/String;)V", "GetSetSkill_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSkill (string skill)
		{
			IntPtr native_skill = JNIEnv.NewString (skill);
			const string __id = "setSkill.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_skill);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_skill);
			}
		}
		
		/// <summary>
		/// Follows the same construction path as Publication: it skips creation if a Java peer is
		/// already attached. Otherwise it creates the Java object for the runtime type and takes
		/// over its local reference between StartCreateInstance and FinishCreateInstance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Skill () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			const string __id = "()V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Member table keyed by the Java class name and this managed type. Every member above goes
		/// through it, and it caches method IDs under the __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanribex/android/sdk/account/models/Skill", typeof (Skill));
	}
}
