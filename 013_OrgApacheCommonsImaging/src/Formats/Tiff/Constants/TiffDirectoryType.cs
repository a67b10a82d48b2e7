/*
 * Makes a Java enum of TIFF and EXIF directory kinds available to .NET by forwarding each member
 * to the Java class through JNI. One shared JniPeerMembers instance resolves the Java class and
 * serves every field read, field write and method call below. Each member builds a JNI key from a
 * member name plus its type descriptor, makes the call, and wraps any returned local reference in
 * a managed peer that takes ownership of it. Nothing is cached on the managed side, so every
 * property read goes back to Java.
 */
namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants;

using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

[Register("org/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType", DoNotGenerateAcw = true)]
public sealed class TiffDirectoryType : Java.Lang.Enum
{
    /// <summary>
    /// JNI descriptor of this enum type, appended to member names to form lookup keys; for example
    /// "values.()[" plus this string asks for a method returning an array of this type.
    /// </summary>
    private const string TypeSignature = "Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;";

    /// <summary>
    /// Lookup table for the Java class that every member below goes through, so the class path
    /// string must match the Java class exactly.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType", typeof(TiffDirectoryType));

    /// <summary>
    /// Each constant property fetches the Java static field again on every read; the Register name
    /// and the string passed to GetStaticValue must both be the same Java field name.
    /// </summary>
    [Register("EXIF_DIRECTORY_EXIF_IFD")]
    public static TiffDirectoryType ExifDirectoryExifIfd => GetStaticValue("EXIF_DIRECTORY_EXIF_IFD");

    [Register("EXIF_DIRECTORY_GPS")]
    public static TiffDirectoryType ExifDirectoryGps => GetStaticValue("EXIF_DIRECTORY_GPS");

    [Register("EXIF_DIRECTORY_IFD0")]
    public static TiffDirectoryType ExifDirectoryIfd0 => GetStaticValue("EXIF_DIRECTORY_IFD0");

    [Register("EXIF_DIRECTORY_IFD1")]
    public static TiffDirectoryType ExifDirectoryIfd1 => GetStaticValue("EXIF_DIRECTORY_IFD1");

    [Register("EXIF_DIRECTORY_IFD2")]
    public static TiffDirectoryType ExifDirectoryIfd2 => GetStaticValue("EXIF_DIRECTORY_IFD2");

    [Register("EXIF_DIRECTORY_IFD3")]
    public static TiffDirectoryType ExifDirectoryIfd3 => GetStaticValue("EXIF_DIRECTORY_IFD3");

    [Register("EXIF_DIRECTORY_INTEROP_IFD")]
    public static TiffDirectoryType ExifDirectoryInteropIfd => GetStaticValue("EXIF_DIRECTORY_INTEROP_IFD");

    [Register("EXIF_DIRECTORY_MAKER_NOTES")]
    public static TiffDirectoryType ExifDirectoryMakerNotes => GetStaticValue("EXIF_DIRECTORY_MAKER_NOTES");

    [Register("EXIF_DIRECTORY_SUB_IFD")]
    public static TiffDirectoryType ExifDirectorySubIfd => GetStaticValue("EXIF_DIRECTORY_SUB_IFD");

    [Register("EXIF_DIRECTORY_SUB_IFD1")]
    public static TiffDirectoryType ExifDirectorySubIfd1 => GetStaticValue("EXIF_DIRECTORY_SUB_IFD1");

    [Register("EXIF_DIRECTORY_SUB_IFD2")]
    public static TiffDirectoryType ExifDirectorySubIfd2 => GetStaticValue("EXIF_DIRECTORY_SUB_IFD2");

    [Register("EXIF_DIRECTORY_UNKNOWN")]
    public static TiffDirectoryType ExifDirectoryUnknown => GetStaticValue("EXIF_DIRECTORY_UNKNOWN");

    [Register("TIFF_DIRECTORY_IFD0")]
    public static TiffDirectoryType TiffDirectoryIfd0 => GetStaticValue("TIFF_DIRECTORY_IFD0");

    [Register("TIFF_DIRECTORY_IFD1")]
    public static TiffDirectoryType TiffDirectoryIfd1 => GetStaticValue("TIFF_DIRECTORY_IFD1");

    [Register("TIFF_DIRECTORY_IFD2")]
    public static TiffDirectoryType TiffDirectoryIfd2 => GetStaticValue("TIFF_DIRECTORY_IFD2");

    [Register("TIFF_DIRECTORY_IFD3")]
    public static TiffDirectoryType TiffDirectoryIfd3 => GetStaticValue("TIFF_DIRECTORY_IFD3");

    [Register("TIFF_DIRECTORY_ROOT")]
    public static TiffDirectoryType TiffDirectoryRoot => GetStaticValue("TIFF_DIRECTORY_ROOT");

    /// <summary>
    /// Reads and writes the Java field directly; the ".I" suffix is the JNI descriptor for int, so
    /// the Java field has to stay an int for the lookup to resolve.
    /// </summary>
    [Register("directoryType")]
    public int DirectoryType
    {
        get => _members.InstanceFields.GetInt32Value("directoryType.I", this);
        set => _members.InstanceFields.SetValue("directoryType.I", this, value);
    }

    [Register("name")]
    public string Name
    {
        // The field's local reference is handed to GetString with TransferLocalRef, so converting
        // it to a .NET string also releases that reference.
        get => JNIEnv.GetString(_members.InstanceFields.GetObjectValue("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                // The raw handle is wrapped with type Invalid, and releasing the Java string is
                // left to the finally block, which runs even if the write throws.
                _members.InstanceFields.SetValue("name.Ljava/lang/String;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java object; transfer tells the base class how to treat the given
    /// reference. Callers outside this assembly get instances only through the static members,
    /// since the class is sealed and this constructor is internal.
    /// </summary>
    internal TiffDirectoryType(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public unsafe bool IsImageDirectory
    {
        // Calls the Java instance method that takes no arguments and returns boolean (descriptor
        // ()Z), dispatched on the Java object's own class.
        [Register("isImageDirectory", "()Z", "")]
        get => _members.InstanceMethods.InvokeAbstractBooleanMethod("isImageDirectory.()Z", this, null);
    }

    [Register("getExifDirectoryType", "(I)Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;", "")]
    public static unsafe TiffDirectoryType GetExifDirectoryType(int type)
    {
        // One stack-allocated argument slot carries the int by value, and it only needs to live
        // for the duration of this call.
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(type);
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getExifDirectoryType.(I)" + TypeSignature, args);
        return GetObject<TiffDirectoryType>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("valueOf", "(Ljava/lang/String;)Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;", "")]
    public static unsafe TiffDirectoryType ValueOf(string name)
    {
        // The Java string is freed in finally only after the call has returned and its result has
        // been wrapped; a name matching no constant makes Java's Enum.valueOf throw.
        IntPtr nativeName = JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeName);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)" + TypeSignature, args);
            return GetObject<TiffDirectoryType>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    [Register("values", "()[Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;", "")]
    public static unsafe TiffDirectoryType[] Values()
    {
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[" + TypeSignature, null);
        // Converts the returned Java array into a new managed array of peers; the array's local
        // reference is transferred to and released by the conversion.
        return (TiffDirectoryType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(TiffDirectoryType));
    }

    private static TiffDirectoryType GetStaticValue(string fieldName)
    {
        // For example, "EXIF_DIRECTORY_GPS" becomes
        // "EXIF_DIRECTORY_GPS.Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;",
        // and the returned local reference is handed to the peer with TransferLocalRef.
        JniObjectReference value = _members.StaticFields.GetObjectValue(fieldName + "." + TypeSignature);
        return GetObject<TiffDirectoryType>(value.Handle, JniHandleOwnership.TransferLocalRef);
    }
}
