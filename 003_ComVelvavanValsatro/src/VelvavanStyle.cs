/*
 * Exposes a Java enum to C# code as a managed peer class, with one static property per Java
 * constant. Every member works through the shared _members table, which is bound to the Java class
 * name. The constant getters read Java static fields, and ValueOf and Values call the Java static
 * methods of the same names. Each result is wrapped as a managed VelvavanStyle, and ownership of
 * the returned JNI local reference passes to that wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Velvavan.Valsatro;
namespace Com.Velvavan.Valsatro
{
    /// <summary>
    /// Register ties this class to the Java class name used in _members, and DoNotGenerateAcw means
    /// no Java callable wrapper is produced for it, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/velvavan/valsatro/VelvavanStyle", DoNotGenerateAcw = true)]
    public sealed class VelvavanStyle : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/field[@name='DEFAULT']"
		[Android.Runtime.RegisterAttribute ("DEFAULT")]
		public static global::Com.Velvavan.Valsatro.VelvavanStyle Default {
			get {
				// Every read looks up the static field again over JNI, keyed by the field name
				// joined to its JNI type signature. TransferLocalRef hands the returned local
				// reference to the wrapper, so the getter does not release it.
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/velvavan/valsatro/VelvavanStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/field[@name='HOT_PINK']"
		[Android.Runtime.RegisterAttribute ("HOT_PINK")]
		public static global::Com.Velvavan.Valsatro.VelvavanStyle HotPink {
			get {
				// Follows the same pattern as Default. Only the field key differs, and the key
				// must match the Java constant name exactly or the lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (_members.StaticFields.GetObjectValue ("HOT_PINK.Lcom/velvavan/valsatro/VelvavanStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/field[@name='LAUNCHER']"
		[Android.Runtime.RegisterAttribute ("LAUNCHER")]
		public static global::Com.Velvavan.Valsatro.VelvavanStyle Launcher {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (_members.StaticFields.GetObjectValue ("LAUNCHER.Lcom/velvavan/valsatro/VelvavanStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/field[@name='MULBERRY_DARK']"
		[Android.Runtime.RegisterAttribute ("MULBERRY_DARK")]
		public static global::Com.Velvavan.Valsatro.VelvavanStyle MulberryDark {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (_members.StaticFields.GetObjectValue ("MULBERRY_DARK.Lcom/velvavan/valsatro/VelvavanStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/field[@name='MULBERRY_LIGHT']"
		[Android.Runtime.RegisterAttribute ("MULBERRY_LIGHT")]
		public static global::Com.Velvavan.Valsatro.VelvavanStyle MulberryLight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (_members.StaticFields.GetObjectValue ("MULBERRY_LIGHT.Lcom/velvavan/valsatro/VelvavanStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/field[@name='MULTI_COLOR']"
		[Android.Runtime.RegisterAttribute ("MULTI_COLOR")]
		public static global::Com.Velvavan.Valsatro.VelvavanStyle MultiColor {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (_members.StaticFields.GetObjectValue ("MULTI_COLOR.Lcom/velvavan/valsatro/VelvavanStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Uses new to hide the base class member, and returns the same JNI class handle as
		/// ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This single static instance holds the JNI class and member lookups for the type. It is
		/// shared by every property and method here, so the name and type passed to it must stay in
		/// step with the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/velvavan/valsatro/VelvavanStyle", typeof (VelvavanStyle));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/dotnet/android/issues/10152")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the base class, so inherited calls resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/dotnet/android/issues/10152")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the JNI class handle it uses when it invokes Java methods on
			// this object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:\'this\' argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The parameter of method does not have matching annotations.", Justification = "https://github.com/dotnet/android/issues/10152")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports this managed type to the base class together with the class handle above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether the wrapper takes over
		/// that handle. The constructor is internal, so managed callers obtain instances through
		/// the static properties, ValueOf or Values.
		/// </summary>
		internal VelvavanStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velvavan/valsatro/VelvavanStyle;", "")]
		public static unsafe global::Com.Velvavan.Valsatro.VelvavanStyle ValueOf (string name)
		{
			// Converts the managed name into a Java string local reference, which must be freed
			// after the call.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack is enough, because valueOf takes exactly
				// one argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velvavan/valsatro/VelvavanStyle;", __args);
				// The returned reference is handed to the wrapper, in the same way as in the
				// constant getters.
				return global::Java.Lang.Object.GetObject<global::Com.Velvavan.Valsatro.VelvavanStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the Java string created above is freed on
				// every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velvavan.valsatro']/class[@name='VelvavanStyle']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velvavan/valsatro/VelvavanStyle;", "")]
		public static unsafe global::Com.Velvavan.Valsatro.VelvavanStyle[] Values ()
		{
			// Passes null for the arguments because values takes none. GetArray turns the returned
			// Java array into a managed VelvavanStyle array and takes over the array's local
			// reference.
			return (global::Com.Velvavan.Valsatro.VelvavanStyle[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velvavan/valsatro/VelvavanStyle;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velvavan.Valsatro.VelvavanStyle));
		}
	}
}
