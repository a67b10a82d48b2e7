/*
 * Wraps one Java class so C# code can read and set its string values, and so Java can reach
 * managed overrides of them. Every value has two paths. On the managed side, a property getter or
 * a SetX method calls the Java method by name and JNI descriptor through the shared _members
 * table. On the Java side, a static n_ callback reaches the managed member through a delegate that
 * its Get...Handler method builds on first use and caches in a cb_ field. Nothing is stored in
 * managed fields, so every read asks the Java object again. Every setter returns an ExtendedMrz,
 * which lets calls be chained.
 */
using System;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Brivomex.Misnap.Documents {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']"
	[global::Android.Runtime.Register ("com/brivomex/misnap/documents/ExtendedMrz", DoNotGenerateAcw=true)]
	public class ExtendedMrz : global::Com.Brivomex.Misnap.Documents.BaseDocument {

		/// <summary>
		/// Returns the JNI class reference that _members holds for this Java class. The new
		/// modifier hides the BaseDocument member of the same name, so code written against this
		/// type gets this class's reference rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the handle from the shared member table on each access instead of keeping
				// a field of its own, so it can never fall out of step with _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this class's member table, so lookups made through the base type
			// resolve against this Java class and its cached method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType below, this names the Java class and managed type that
			// this wrapper binds, for the base Java.Lang.Object machinery; both are read from
			// _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members when it was built, which is
			// typeof(ExtendedMrz) and never a subclass type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller. The GetObject calls below create
		/// wrappers this way when Java hands back an ExtendedMrz.
		/// </summary>
		protected ExtendedMrz (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table shared by every instance of this class. It pairs the JNI class name
		/// with the managed type and caches the Java method IDs behind the "name.descriptor" keys
		/// used below, so each ID is looked up only once.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/brivomex/misnap/documents/ExtendedMrz", typeof (global::Com.Brivomex.Misnap.Documents.ExtendedMrz));

		// Constructors
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/constructor[@name='ExtendedMrz' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExtendedMrz () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java constructor to run: it takes no parameters and returns
			// void.
			const string __id = "()V";

			// A non-zero Handle means a Java object is already bound to this wrapper, so creating
			// another one here would replace that binding; the constructor returns early instead.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of a fixed type lets a managed subclass be matched to its
			// own Java class. The Java object is allocated here, but its constructor does not run
			// until FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference from the
			// allocation. It has to be in place before FinishCreateInstance, which runs the Java
			// constructor against this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the "()V" constructor on the object allocated above; there are no arguments, so
			// null is passed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getCompositeCheckDigit. It stays null until
		/// GetGetCompositeCheckDigitHandler first runs, and the same delegate is reused after that.
		/// </summary>
		static Delegate? cb_getCompositeCheckDigit;
#pragma warning disable 0169
		static Delegate GetGetCompositeCheckDigitHandler ()
		{
			// The ?? with assignment builds the wrapper on first call only. _JniMarshal_PP_L sets
			// the native shape: two pointer arguments (the JNI environment and this) and one
			// reference result, which matches n_GetCompositeCheckDigit.
			return cb_getCompositeCheckDigit ?? (cb_getCompositeCheckDigit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCompositeCheckDigit));
		}

		/// <summary>
		/// Entry point used when Java calls getCompositeCheckDigit on an object that has a managed
		/// peer.
		/// </summary>
		static IntPtr n_GetCompositeCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this with the JNI caller, which still owns it. The !
			// only quiets the nullable warning and checks nothing at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property, so a managed override runs. The string goes back
			// to Java as a new local reference, and JNI frees it once the call returns.
			return JNIEnv.NewString (__this.CompositeCheckDigit);
		}
#pragma warning restore 0169

		/// <summary>
		/// No value is cached here: each read crosses into Java, so two reads can differ if a
		/// setter ran in between. The property has no managed setter; writes go through
		/// SetCompositeCheckDigit.
		/// </summary>
		public virtual unsafe string CompositeCheckDigit {
			[global::Android.Runtime.Register ("getCompositeCheckDigit", "()Ljava/lang/String;", "GetGetCompositeCheckDigitHandler")]
			get {
				// The key is the Java method name, a dot, and its descriptor.
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCompositeCheckDigit.()Ljava/lang/String;", this, null);
				// TransferLocalRef converts the returned Java string and releases its local
				// reference, so repeated reads do not pile up local references. The ! does no null
				// check.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached callback delegate for getCountry, filled on the first call to
		/// GetGetCountryHandler.
		/// </summary>
		static Delegate? cb_getCountry;
#pragma warning disable 0169
		static Delegate GetGetCountryHandler ()
		{
			// Builds the getCountry callback wrapper once and then returns the cached one. It has
			// the same PP_L shape as the other getters.
			return cb_getCountry ?? (cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry));
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object without taking ownership of
			// its reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual Country getter runs, so an override's value is what Java receives, as a
			// new local string.
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in C#; each read invokes Java's getCountry. To change the value, use
		/// SetCountry.
		/// </summary>
		public virtual unsafe string Country {
			[global::Android.Runtime.Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCountry.()Ljava/lang/String;", this, null);
				// Takes ownership of the returned local reference and frees it after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Holds the getDateOfBirth callback delegate once it has been built.
		/// </summary>
		static Delegate? cb_getDateOfBirth;
#pragma warning disable 0169
		static Delegate GetGetDateOfBirthHandler ()
		{
			// Lazily creates and caches the wrapper around n_GetDateOfBirth.
			return cb_getDateOfBirth ?? (cb_getDateOfBirth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfBirth));
		}

		static IntPtr n_GetDateOfBirth (IntPtr jnienv, IntPtr native__this)
		{
			// The caller keeps ownership of native__this, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads DateOfBirth virtually and hands Java a new local string reference.
			return JNIEnv.NewString (__this.DateOfBirth);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string comes from Java unchanged. Nothing here parses or checks it, so its format is
		/// whatever the Java side stores.
		/// </summary>
		public virtual unsafe string DateOfBirth {
			[global::Android.Runtime.Register ("getDateOfBirth", "()Ljava/lang/String;", "GetGetDateOfBirthHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDateOfBirth.()Ljava/lang/String;", this, null);
				// Converts the Java string to a managed one and releases the local reference in
				// the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getDateOfBirthCheckDigit.
		/// </summary>
		static Delegate? cb_getDateOfBirthCheckDigit;
#pragma warning disable 0169
		static Delegate GetGetDateOfBirthCheckDigitHandler ()
		{
			// First call builds the delegate; later calls return it from
			// cb_getDateOfBirthCheckDigit.
			return cb_getDateOfBirthCheckDigit ?? (cb_getDateOfBirthCheckDigit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfBirthCheckDigit));
		}

		static IntPtr n_GetDateOfBirthCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer of the calling Java object; ownership of the reference
			// stays with JNI.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed property's value to Java as a fresh local string.
			return JNIEnv.NewString (__this.DateOfBirthCheckDigit);
		}
#pragma warning restore 0169

		/// <summary>
		/// A string, not a number. The value passes through from Java as it is, with no computation
		/// done here.
		/// </summary>
		public virtual unsafe string DateOfBirthCheckDigit {
			[global::Android.Runtime.Register ("getDateOfBirthCheckDigit", "()Ljava/lang/String;", "GetGetDateOfBirthCheckDigitHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDateOfBirthCheckDigit.()Ljava/lang/String;", this, null);
				// The result's local reference is released by GetString, because TransferLocalRef
				// hands it over.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getDateOfExpiration.
		/// </summary>
		static Delegate? cb_getDateOfExpiration;
#pragma warning disable 0169
		static Delegate GetGetDateOfExpirationHandler ()
		{
			// Wraps n_GetDateOfExpiration once, in the two-pointer-in, reference-out shape.
			return cb_getDateOfExpiration ?? (cb_getDateOfExpiration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfExpiration));
		}

		static IntPtr n_GetDateOfExpiration (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI caller still owns this reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch means a managed subclass's DateOfExpiration is what Java sees.
			return JNIEnv.NewString (__this.DateOfExpiration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access is a JNI call into getDateOfExpiration; store the value yourself if you read
		/// it often.
		/// </summary>
		public virtual unsafe string DateOfExpiration {
			[global::Android.Runtime.Register ("getDateOfExpiration", "()Ljava/lang/String;", "GetGetDateOfExpirationHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDateOfExpiration.()Ljava/lang/String;", this, null);
				// Frees the local reference after copying the string across.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getDateOfExpirationCheckDigit.
		/// </summary>
		static Delegate? cb_getDateOfExpirationCheckDigit;
#pragma warning disable 0169
		static Delegate GetGetDateOfExpirationCheckDigitHandler ()
		{
			// Builds the wrapper around n_GetDateOfExpirationCheckDigit on first use.
			return cb_getDateOfExpirationCheckDigit ?? (cb_getDateOfExpirationCheckDigit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfExpirationCheckDigit));
		}

		static IntPtr n_GetDateOfExpirationCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the native this back to its ExtendedMrz peer without taking the reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the managed value back to Java as a new local string.
			return JNIEnv.NewString (__this.DateOfExpirationCheckDigit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the matching writer is SetDateOfExpirationCheckDigit.
		/// </summary>
		public virtual unsafe string DateOfExpirationCheckDigit {
			[global::Android.Runtime.Register ("getDateOfExpirationCheckDigit", "()Ljava/lang/String;", "GetGetDateOfExpirationCheckDigitHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDateOfExpirationCheckDigit.()Ljava/lang/String;", this, null);
				// Releases the returned local reference while converting it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getDocNumber.
		/// </summary>
		static Delegate? cb_getDocNumber;
#pragma warning disable 0169
		static Delegate GetGetDocNumberHandler ()
		{
			// Creates the getDocNumber wrapper once and returns the cached one afterwards.
			return cb_getDocNumber ?? (cb_getDocNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocNumber));
		}

		static IntPtr n_GetDocNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Reference ownership stays with the caller (DoNotTransfer).
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns DocNumber through the virtual getter as a new local Java string.
			return JNIEnv.NewString (__this.DocNumber);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getDocNumber by name and descriptor through the shared _members table on every
		/// read.
		/// </summary>
		public virtual unsafe string DocNumber {
			[global::Android.Runtime.Register ("getDocNumber", "()Ljava/lang/String;", "GetGetDocNumberHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDocNumber.()Ljava/lang/String;", this, null);
				// Converts and releases the local reference, as every getter in this class does.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getDocNumberCheckDigit.
		/// </summary>
		static Delegate? cb_getDocNumberCheckDigit;
#pragma warning disable 0169
		static Delegate GetGetDocNumberCheckDigitHandler ()
		{
			// Lazily builds the PP_L wrapper for n_GetDocNumberCheckDigit.
			return cb_getDocNumberCheckDigit ?? (cb_getDocNumberCheckDigit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocNumberCheckDigit));
		}

		static IntPtr n_GetDocNumberCheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed peer for the Java caller's object without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is a new local reference that the Java side receives.
			return JNIEnv.NewString (__this.DocNumberCheckDigit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pass-through string from Java; nothing here recomputes or checks it.
		/// </summary>
		public virtual unsafe string DocNumberCheckDigit {
			[global::Android.Runtime.Register ("getDocNumberCheckDigit", "()Ljava/lang/String;", "GetGetDocNumberCheckDigitHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDocNumberCheckDigit.()Ljava/lang/String;", this, null);
				// Frees the local reference that the Java call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getDocType.
		/// </summary>
		static Delegate? cb_getDocType;
#pragma warning disable 0169
		static Delegate GetGetDocTypeHandler ()
		{
			// Builds the getDocType wrapper on first request only.
			return cb_getDocType ?? (cb_getDocType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocType));
		}

		static IntPtr n_GetDocType (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer; DoNotTransfer leaves native__this with JNI.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of DocType answers here, and its value goes back as a local
			// string.
			return JNIEnv.NewString (__this.DocType);
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain string as Java returns it; no enumeration or mapping is applied.
		/// </summary>
		public virtual unsafe string DocType {
			[global::Android.Runtime.Register ("getDocType", "()Ljava/lang/String;", "GetGetDocTypeHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDocType.()Ljava/lang/String;", this, null);
				// Takes over and frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getFirstName.
		/// </summary>
		static Delegate? cb_getFirstName;
#pragma warning disable 0169
		static Delegate GetGetFirstNameHandler ()
		{
			// Wraps n_GetFirstName once and reuses the wrapper after that.
			return cb_getFirstName ?? (cb_getFirstName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstName));
		}

		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java caller's object to its managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns FirstName to Java as a new local string reference.
			return JNIEnv.NewString (__this.FirstName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read invokes getFirstName on the bound Java object through JNI.
		/// </summary>
		public virtual unsafe string FirstName {
			[global::Android.Runtime.Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstName.()Ljava/lang/String;", this, null);
				// The local reference returned by Java is released after conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getNationality.
		/// </summary>
		static Delegate? cb_getNationality;
#pragma warning disable 0169
		static Delegate GetGetNationalityHandler ()
		{
			// Creates the getNationality wrapper only when it is first asked for.
			return cb_getNationality ?? (cb_getNationality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNationality));
		}

		static IntPtr n_GetNationality (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: this callback does not own native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads Nationality virtually and returns it as a new Java string.
			return JNIEnv.NewString (__this.Nationality);
		}
#pragma warning restore 0169

		/// <summary>
		/// Nationality and Country are separate Java getters; this code never derives one from the
		/// other.
		/// </summary>
		public virtual unsafe string Nationality {
			[global::Android.Runtime.Register ("getNationality", "()Ljava/lang/String;", "GetGetNationalityHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNationality.()Ljava/lang/String;", this, null);
				// Frees the returned local reference while converting it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getOptionalData1.
		/// </summary>
		static Delegate? cb_getOptionalData1;
#pragma warning disable 0169
		static Delegate GetGetOptionalData1Handler ()
		{
			// Wraps n_GetOptionalData1 once, in the same native shape as the other getters.
			return cb_getOptionalData1 ?? (cb_getOptionalData1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptionalData1));
		}

		static IntPtr n_GetOptionalData1 (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed peer; the reference stays with JNI.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java the managed OptionalData1 value as a new local string.
			return JNIEnv.NewString (__this.OptionalData1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in C#; write it through SetOptionalData1.
		/// </summary>
		public virtual unsafe string OptionalData1 {
			[global::Android.Runtime.Register ("getOptionalData1", "()Ljava/lang/String;", "GetGetOptionalData1Handler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOptionalData1.()Ljava/lang/String;", this, null);
				// Takes ownership of the returned reference and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getOptionalData1CheckDigit.
		/// </summary>
		static Delegate? cb_getOptionalData1CheckDigit;
#pragma warning disable 0169
		static Delegate GetGetOptionalData1CheckDigitHandler ()
		{
			// Builds and caches the wrapper around n_GetOptionalData1CheckDigit.
			return cb_getOptionalData1CheckDigit ?? (cb_getOptionalData1CheckDigit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptionalData1CheckDigit));
		}

		static IntPtr n_GetOptionalData1CheckDigit (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without transferring the reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual property's value as a fresh local Java string.
			return JNIEnv.NewString (__this.OptionalData1CheckDigit);
		}
#pragma warning restore 0169

		/// <summary>
		/// A string passed through from Java with no calculation in managed code. There is no such
		/// check-digit pair for OptionalData2 in this class.
		/// </summary>
		public virtual unsafe string OptionalData1CheckDigit {
			[global::Android.Runtime.Register ("getOptionalData1CheckDigit", "()Ljava/lang/String;", "GetGetOptionalData1CheckDigitHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOptionalData1CheckDigit.()Ljava/lang/String;", this, null);
				// Releases the local reference that Java returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getOptionalData2.
		/// </summary>
		static Delegate? cb_getOptionalData2;
#pragma warning disable 0169
		static Delegate GetGetOptionalData2Handler ()
		{
			// Lazily creates the wrapper for n_GetOptionalData2.
			return cb_getOptionalData2 ?? (cb_getOptionalData2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptionalData2));
		}

		static IntPtr n_GetOptionalData2 (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its managed peer; DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns OptionalData2 to Java as a new local string.
			return JNIEnv.NewString (__this.OptionalData2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getOptionalData2 in Java.
		/// </summary>
		public virtual unsafe string OptionalData2 {
			[global::Android.Runtime.Register ("getOptionalData2", "()Ljava/lang/String;", "GetGetOptionalData2Handler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOptionalData2.()Ljava/lang/String;", this, null);
				// Converts and frees the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getRawData.
		/// </summary>
		static Delegate? cb_getRawData;
#pragma warning disable 0169
		static Delegate GetGetRawDataHandler ()
		{
			// Builds the getRawData wrapper once and then reuses it.
			return cb_getRawData ?? (cb_getRawData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawData));
		}

		static IntPtr n_GetRawData (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the peer for the calling Java object without taking its reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The whole RawData string is copied into a new Java string on each callback, so long
			// values cost a full copy each time.
			return JNIEnv.NewString (__this.RawData);
		}
#pragma warning restore 0169

		/// <summary>
		/// No splitting into the other properties happens here; RawData and the separate getters
		/// are independent Java calls.
		/// </summary>
		public virtual unsafe string RawData {
			[global::Android.Runtime.Register ("getRawData", "()Ljava/lang/String;", "GetGetRawDataHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRawData.()Ljava/lang/String;", this, null);
				// Copies the Java string into managed memory and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getSex.
		/// </summary>
		static Delegate? cb_getSex;
#pragma warning disable 0169
		static Delegate GetGetSexHandler ()
		{
			// Wraps n_GetSex once; later calls return the cached delegate.
			return cb_getSex ?? (cb_getSex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSex));
		}

		static IntPtr n_GetSex (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: native__this still belongs to the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the managed Sex value back to Java as a new local string.
			return JNIEnv.NewString (__this.Sex);
		}
#pragma warning restore 0169

		/// <summary>
		/// A string as Java returns it; no fixed set of values is enforced here.
		/// </summary>
		public virtual unsafe string Sex {
			[global::Android.Runtime.Register ("getSex", "()Ljava/lang/String;", "GetGetSexHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSex.()Ljava/lang/String;", this, null);
				// Releases the local reference after converting it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback delegate cache for getSurname.
		/// </summary>
		static Delegate? cb_getSurname;
#pragma warning disable 0169
		static Delegate GetGetSurnameHandler ()
		{
			// Builds the getSurname wrapper on first use.
			return cb_getSurname ?? (cb_getSurname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSurname));
		}

		static IntPtr n_GetSurname (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer; ownership stays with JNI.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Surname via the virtual getter as a new local string.
			return JNIEnv.NewString (__this.Surname);
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the getters; like the others, it calls into Java on every read.
		/// </summary>
		public virtual unsafe string Surname {
			[global::Android.Runtime.Register ("getSurname", "()Ljava/lang/String;", "GetGetSurnameHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSurname.()Ljava/lang/String;", this, null);
				// Frees the returned local reference during conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for Java's setCompositeCheckDigit callback. It is null until its handler
		/// first runs.
		/// </summary>
		static Delegate? cb_setCompositeCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCompositeCheckDigit_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_L adds one reference argument to the getter shape: environment,
			// this, the string, and a reference result.
			return cb_setCompositeCheckDigit_Ljava_lang_String_ ?? (cb_setCompositeCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCompositeCheckDigit_Ljava_lang_String_));
		}

		/// <summary>
		/// Entry point when Java calls setCompositeCheckDigit on an object with a managed peer. It
		/// converts the argument, runs the virtual setter, and returns its result.
		/// </summary>
		static IntPtr n_SetCompositeCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer, as in every callback: JNI owns native__this for the length of the
			// call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also belongs to the Java caller, so it is converted without
			// taking ownership; the ! does no null check.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the object the managed setter
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.SetCompositeCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setCompositeCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCompositeCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetCompositeCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetCompositeCheckDigit (string p0)
		{
			// Makes a local Java string from p0. That reference is owned here and has to be freed
			// in the finally block below.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc holds the single argument on the stack, which is one reason the
				// method is unsafe; the buffer lasts only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The descriptor "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;"
				// means one String argument and an ExtendedMrz result. The result is what allows
				// chaining such as SetCountry(a).SetSex(b).
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCompositeCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				// TransferLocalRef lets the wrapper take over the result's reference. If the
				// object cannot be seen as an ExtendedMrz, as yields null rather than throwing.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Runs even if the Java call throws, so the local reference made from p0 is freed
				// on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setCountry callback.
		/// </summary>
		static Delegate? cb_setCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCountry_Ljava_lang_String_Handler ()
		{
			// Builds the PPL_L wrapper for n_SetCountry_Ljava_lang_String_ once.
			return cb_setCountry_Ljava_lang_String_ ?? (cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCountry_Ljava_lang_String_));
		}

		static IntPtr n_SetCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string argument is converted without taking its reference, which JNI frees after
			// the call.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed SetCountry result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetCountry (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setCountry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCountry", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetCountry_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetCountry (string p0)
		{
			// Creates the Java string argument; it is freed in finally after the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCountry.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				// Wraps the returned object, which may be null after the as cast.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDateOfBirth callback.
		/// </summary>
		static Delegate? cb_setDateOfBirth_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateOfBirth_Ljava_lang_String_Handler ()
		{
			// Creates the setDateOfBirth wrapper on first use and caches it.
			return cb_setDateOfBirth_Ljava_lang_String_ ?? (cb_setDateOfBirth_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDateOfBirth_Ljava_lang_String_));
		}

		static IntPtr n_SetDateOfBirth_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java argument without owning its reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The virtual SetDateOfBirth runs, so a managed override decides what Java gets back.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfBirth (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDateOfBirth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDateOfBirth", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDateOfBirth_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDateOfBirth (string p0)
		{
			// The string is passed unchanged; nothing here checks its format before Java receives
			// it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDateOfBirth.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees the argument reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDateOfBirthCheckDigit callback.
		/// </summary>
		static Delegate? cb_setDateOfBirthCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateOfBirthCheckDigit_Ljava_lang_String_Handler ()
		{
			// Wraps n_SetDateOfBirthCheckDigit_Ljava_lang_String_ once.
			return cb_setDateOfBirthCheckDigit_Ljava_lang_String_ ?? (cb_setDateOfBirthCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDateOfBirthCheckDigit_Ljava_lang_String_));
		}

		static IntPtr n_SetDateOfBirthCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the string argument; JNI still owns its reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the setter's result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfBirthCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDateOfBirthCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDateOfBirthCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDateOfBirthCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDateOfBirthCheckDigit (string p0)
		{
			// Nothing links this value to DateOfBirth; each setter passes its own string to Java.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDateOfBirthCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Releases the local argument reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDateOfExpiration callback.
		/// </summary>
		static Delegate? cb_setDateOfExpiration_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateOfExpiration_Ljava_lang_String_Handler ()
		{
			// Builds and caches the wrapper for the setDateOfExpiration callback.
			return cb_setDateOfExpiration_Ljava_lang_String_ ?? (cb_setDateOfExpiration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDateOfExpiration_Ljava_lang_String_));
		}

		static IntPtr n_SetDateOfExpiration_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument without taking ownership.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual setter and returns its result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfExpiration (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDateOfExpiration' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDateOfExpiration", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDateOfExpiration_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDateOfExpiration (string p0)
		{
			// Turns p0 into a local Java string owned by this method.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDateOfExpiration.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees that local reference in finally, so it is released even on an exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDateOfExpirationCheckDigit callback.
		/// </summary>
		static Delegate? cb_setDateOfExpirationCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDateOfExpirationCheckDigit_Ljava_lang_String_Handler ()
		{
			// Lazily wraps n_SetDateOfExpirationCheckDigit_Ljava_lang_String_.
			return cb_setDateOfExpirationCheckDigit_Ljava_lang_String_ ?? (cb_setDateOfExpirationCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDateOfExpirationCheckDigit_Ljava_lang_String_));
		}

		static IntPtr n_SetDateOfExpirationCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument's reference stays with the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Hands the returned ExtendedMrz back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDateOfExpirationCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDateOfExpirationCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDateOfExpirationCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDateOfExpirationCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDateOfExpirationCheckDigit (string p0)
		{
			// Creates the Java argument; its lifetime ends in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDateOfExpirationCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Releases the argument reference on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDocNumber callback.
		/// </summary>
		static Delegate? cb_setDocNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDocNumber_Ljava_lang_String_Handler ()
		{
			// Creates the setDocNumber wrapper only once.
			return cb_setDocNumber_Ljava_lang_String_ ?? (cb_setDocNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDocNumber_Ljava_lang_String_));
		}

		static IntPtr n_SetDocNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string; DoNotTransfer.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual SetDocNumber result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetDocNumber (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDocNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDocNumber", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDocNumber_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDocNumber (string p0)
		{
			// Each call allocates one Java string for p0 and frees it before returning.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDocNumber.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				// Takes over the returned reference; the result is null if the cast fails.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDocNumberCheckDigit callback.
		/// </summary>
		static Delegate? cb_setDocNumberCheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDocNumberCheckDigit_Ljava_lang_String_Handler ()
		{
			// Builds the setDocNumberCheckDigit wrapper on first request.
			return cb_setDocNumberCheckDigit_Ljava_lang_String_ ?? (cb_setDocNumberCheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDocNumberCheckDigit_Ljava_lang_String_));
		}

		static IntPtr n_SetDocNumberCheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java argument without owning it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed result back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetDocNumberCheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDocNumberCheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDocNumberCheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDocNumberCheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDocNumberCheckDigit (string p0)
		{
			// Sends p0 to Java unchanged; nothing here checks it against DocNumber.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDocNumberCheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees the argument's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setDocType callback.
		/// </summary>
		static Delegate? cb_setDocType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDocType_Ljava_lang_String_Handler ()
		{
			// Wraps n_SetDocType_Ljava_lang_String_ once and reuses it.
			return cb_setDocType_Ljava_lang_String_ ?? (cb_setDocType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDocType_Ljava_lang_String_));
		}

		static IntPtr n_SetDocType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument; ownership stays with JNI.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of SetDocType supplies the object returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetDocType (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setDocType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDocType", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetDocType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetDocType (string p0)
		{
			// Creates the local Java string for the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setDocType.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Releases it even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setFirstName callback.
		/// </summary>
		static Delegate? cb_setFirstName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirstName_Ljava_lang_String_Handler ()
		{
			// Lazily builds the setFirstName wrapper.
			return cb_setFirstName_Ljava_lang_String_ ?? (cb_setFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFirstName_Ljava_lang_String_));
		}

		static IntPtr n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string argument without taking its reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the setter's result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetFirstName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setFirstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFirstName", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetFirstName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetFirstName (string p0)
		{
			// Converts p0 into a Java string owned by this method until the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFirstName.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees that string reference on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setNationality callback.
		/// </summary>
		static Delegate? cb_setNationality_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNationality_Ljava_lang_String_Handler ()
		{
			// Creates the setNationality wrapper once.
			return cb_setNationality_Ljava_lang_String_ ?? (cb_setNationality_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetNationality_Ljava_lang_String_));
		}

		static IntPtr n_SetNationality_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming argument; DoNotTransfer.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetNationality (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setNationality' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setNationality", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetNationality_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetNationality (string p0)
		{
			// The value goes to setNationality only; Country is not touched by this method.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNationality.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Releases the argument reference in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOptionalData1 callback.
		/// </summary>
		static Delegate? cb_setOptionalData1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOptionalData1_Ljava_lang_String_Handler ()
		{
			// Builds and caches the setOptionalData1 wrapper.
			return cb_setOptionalData1_Ljava_lang_String_ ?? (cb_setOptionalData1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOptionalData1_Ljava_lang_String_));
		}

		static IntPtr n_SetOptionalData1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the argument without owning its reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Hands the virtual setter's result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetOptionalData1 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setOptionalData1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOptionalData1", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetOptionalData1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetOptionalData1 (string p0)
		{
			// Creates the local Java string passed as the only argument.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOptionalData1.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees it whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOptionalData1CheckDigit callback.
		/// </summary>
		static Delegate? cb_setOptionalData1CheckDigit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOptionalData1CheckDigit_Ljava_lang_String_Handler ()
		{
			// Wraps n_SetOptionalData1CheckDigit_Ljava_lang_String_ on first use.
			return cb_setOptionalData1CheckDigit_Ljava_lang_String_ ?? (cb_setOptionalData1CheckDigit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOptionalData1CheckDigit_Ljava_lang_String_));
		}

		static IntPtr n_SetOptionalData1CheckDigit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming string; JNI keeps ownership.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the result object as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetOptionalData1CheckDigit (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setOptionalData1CheckDigit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOptionalData1CheckDigit", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetOptionalData1CheckDigit_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetOptionalData1CheckDigit (string p0)
		{
			// Passes p0 to Java as given; no check digit is computed here.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOptionalData1CheckDigit.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Releases the local argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOptionalData2 callback.
		/// </summary>
		static Delegate? cb_setOptionalData2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOptionalData2_Ljava_lang_String_Handler ()
		{
			// Lazily creates the setOptionalData2 wrapper.
			return cb_setOptionalData2_Ljava_lang_String_ ?? (cb_setOptionalData2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOptionalData2_Ljava_lang_String_));
		}

		static IntPtr n_SetOptionalData2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java argument; DoNotTransfer.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed SetOptionalData2 result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetOptionalData2 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setOptionalData2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setOptionalData2", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetOptionalData2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetOptionalData2 (string p0)
		{
			// Makes a local Java string from p0 for the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOptionalData2.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees it in finally on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setRawData callback.
		/// </summary>
		static Delegate? cb_setRawData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRawData_Ljava_lang_String_Handler ()
		{
			// Builds the setRawData wrapper once.
			return cb_setRawData_Ljava_lang_String_ ?? (cb_setRawData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRawData_Ljava_lang_String_));
		}

		static IntPtr n_SetRawData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the whole incoming Java string into a managed string.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the setter's result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetRawData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setRawData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setRawData", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetRawData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetRawData (string p0)
		{
			// Copies p0 into a new Java string. A long raw value costs a full copy here, and that
			// copy is freed afterwards.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRawData.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Releases the argument reference even if setRawData throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setSex callback.
		/// </summary>
		static Delegate? cb_setSex_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSex_Ljava_lang_String_Handler ()
		{
			// Creates and caches the setSex wrapper.
			return cb_setSex_Ljava_lang_String_ ?? (cb_setSex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSex_Ljava_lang_String_));
		}

		static IntPtr n_SetSex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument without taking its reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual SetSex result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetSex (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setSex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSex", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetSex_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetSex (string p0)
		{
			// Sends p0 to Java as it is; no set of allowed values is checked here.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSex.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees the local argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setSurname callback.
		/// </summary>
		static Delegate? cb_setSurname_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSurname_Ljava_lang_String_Handler ()
		{
			// Builds the setSurname wrapper on its first request.
			return cb_setSurname_Ljava_lang_String_ ?? (cb_setSurname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSurname_Ljava_lang_String_));
		}

		static IntPtr n_SetSurname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java argument; ownership stays with JNI.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetSurname (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brivomex.misnap.documents']/class[@name='ExtendedMrz']/method[@name='setSurname' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setSurname", "(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", "GetSetSurname_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Brivomex.Misnap.Documents.ExtendedMrz SetSurname (string p0)
		{
			// Creates the local Java string for the last setter in the class.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSurname.(Ljava/lang/String;)Lcom/brivomex/misnap/documents/ExtendedMrz;", this, __args);
				// Takes over the result reference and casts it with as, yielding null if it is not
				// an ExtendedMrz.
				return global::Java.Lang.Object.GetObject<global::Com.Brivomex.Misnap.Documents.ExtendedMrz> (__rm.Handle, JniHandleOwnership.TransferLocalRef) as global::Com.Brivomex.Misnap.Documents.ExtendedMrz;
			} finally {
				// Frees the argument reference on every path, as in each setter above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
