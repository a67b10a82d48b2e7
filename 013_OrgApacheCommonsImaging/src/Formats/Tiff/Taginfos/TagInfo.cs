/*
 * Exposes a Java TIFF tag descriptor to .NET through JNI. Properties read and write the Java
 * object's public fields, found by field name plus JNI type descriptor. Constructors create the
 * Java peer and bind this managed wrapper to it. Virtual members forward to the matching Java
 * methods. For each overridable Java method there is a pair of members: a lazily built, cached
 * delegate that the runtime can register so Java calls reach a managed override, and a static
 * callback that finds the wrapper for the Java receiver, calls the virtual member and converts the
 * result back to a JNI handle. Every field and method access goes through the shared static
 * `_members` table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Commons.Imaging.Formats.Tiff.Constants;
using Org.Apache.Commons.Imaging.Formats.Tiff.Fieldtypes;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos
{
    /// <summary>
    /// Binding for the Java type org.apache.commons.imaging.formats.tiff.taginfos.TagInfo,
    /// which describes a single TIFF tag.
    /// </summary>
    [Register("org/apache/commons/imaging/formats/tiff/taginfos/TagInfo", DoNotGenerateAcw = true)]
    public class TagInfo : Java.Lang.Object
    {
        /// <summary>
        /// Mirrors the Java constant `LENGTH_UNKNOWN` as a compile-time value, so reading it makes
        /// no JNI call.
        /// </summary>
        [Register("LENGTH_UNKNOWN")]
        public const int LengthUnknown = -1;

        /// <summary>
        /// Resolves the Java class from its JNI name and caches field and method IDs for it. All
        /// field accessors, constructors and virtual calls below look up their targets here, and
        /// `class_ref` and `ThresholdClass` read the class handle from it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/taginfos/TagInfo", typeof(TagInfo));

        /// <summary>
        /// Caches for the native-callback delegates, one per overridable Java method. Each stays
        /// null until its `Get…Handler` method is first called, and is then reused.
        /// </summary>
        private static Delegate cb_getDescription;
        private static Delegate cb_isOffset;
        private static Delegate cb_isText;
        private static Delegate cb_encodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_;
        private static Delegate cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_;

        /// <summary>
        /// Each accessor addresses the Java field as `name.descriptor`, here a `java.util.List`.
        /// </summary>
        [Register("dataTypes")]
        public System.Collections.IList DataTypes
        {
            get
            {
                const string fieldId = "dataTypes.Ljava/util/List;";
                JniObjectReference reference = _members.InstanceFields.GetObjectValue(fieldId, this);
                // `TransferLocalRef` hands the local reference returned by the field read to the
                // new list wrapper, which then becomes responsible for releasing it.
                return JavaList.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string fieldId = "dataTypes.Ljava/util/List;";
                // Converts the managed list into a fresh local JNI reference that this setter owns
                // and must delete.
                IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    // Deleting the local reference in `finally` releases it even when `SetValue`
                    // throws. The Java field keeps its own reference to the list, so this does not
                    // clear the field.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java `TiffDirectoryType` field by reference, using the same pattern
        /// as `DataTypes`.
        /// </summary>
        [Register("directoryType")]
        public TiffDirectoryType DirectoryType
        {
            get
            {
                const string fieldId = "directoryType.Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;";
                JniObjectReference reference = _members.InstanceFields.GetObjectValue(fieldId, this);
                // Returns the managed wrapper for the referenced Java object and gives it
                // ownership of the local reference.
                return Java.Lang.Object.GetObject<TiffDirectoryType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string fieldId = "directoryType.Lorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;";
                // The local handle made here is owned by this setter and is released in the
                // `finally` below.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// The descriptor `I` marks a Java `int`. The value crosses JNI directly, so no reference
        /// has to be created or freed.
        /// </summary>
        [Register("length")]
        public int Length
        {
            get
            {
                const string fieldId = "length.I";
                return _members.InstanceFields.GetInt32Value(fieldId, this);
            }
            set
            {
                const string fieldId = "length.I";
                _members.InstanceFields.SetValue(fieldId, this, value);
            }
        }

        /// <summary>
        /// The getter copies the Java string into a .NET string. The setter creates a new Java
        /// string for each assignment.
        /// </summary>
        [Register("name")]
        public string Name
        {
            get
            {
                const string fieldId = "name.Ljava/lang/String;";
                JniObjectReference reference = _members.InstanceFields.GetObjectValue(fieldId, this);
                // `TransferLocalRef` lets `GetString` free the local reference once the characters
                // are copied.
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string fieldId = "name.Ljava/lang/String;";
                // `NewString` yields a local reference, which is deleted after the field has been
                // written.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Same primitive `int` field pattern as `Length`, bound to the Java field `tag`.
        /// </summary>
        [Register("tag")]
        public int Tag
        {
            get
            {
                const string fieldId = "tag.I";
                return _members.InstanceFields.GetInt32Value(fieldId, this);
            }
            set
            {
                const string fieldId = "tag.I";
                _members.InstanceFields.SetValue(fieldId, this, value);
            }
        }

        /// <summary>
        /// Handle of the Java class object held by `_members`, exposed for other code in this
        /// assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets base `Java.Lang.Object` code use this type's member table instead of its own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with `ThresholdType`, reports the Java class and managed type this wrapper
        /// binds. The base class uses them to tell a plain `TagInfo` apart from a managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object. `transfer` says whether the wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected TagInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object from a name, tag number, list of field types, length and
        /// directory. The base call starts with no handle. If a handle is already set when the body
        /// runs, the Java object exists and this wrapper is being attached to it, so returning
        /// early avoids creating a second Java instance.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
        public unsafe TagInfo(string name, int tag, System.Collections.Generic.IList<FieldType> dataTypes, int length, TiffDirectoryType exifDirectory)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(name);
            // Converts the managed list into a local Java list reference, which is deleted in
            // `finally`.
            IntPtr nativeDataTypes = JavaList<FieldType>.ToLocalJniHandle(dataTypes);
            try
            {
                // The five slots must follow the order and types of `signature`: String, int,
                // List, int, TiffDirectoryType.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(tag);
                args[2] = new JniArgumentValue(nativeDataTypes);
                args[3] = new JniArgumentValue(length);
                // A null directory is passed as a Java null reference.
                args[4] = new JniArgumentValue(exifDirectory == null ? IntPtr.Zero : ((Java.Lang.Object)exifDirectory).Handle);
                // `StartCreateInstance` begins creating the Java object for the runtime type of
                // `this`. `SetHandle` binds this wrapper before `FinishCreateInstance` completes
                // construction, so the wrapper is already attached while construction finishes.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Both local references are released even if construction throws. `KeepAlive`
                // keeps the managed arguments reachable, and with them their Java handles, until
                // the JNI call has returned.
                JNIEnv.DeleteLocalRef(nativeName);
                JNIEnv.DeleteLocalRef(nativeDataTypes);
                GC.KeepAlive(dataTypes);
                GC.KeepAlive(exifDirectory);
            }
        }

        /// <summary>
        /// Same as the list-based constructor above, with a sixth `boolean` argument `isOffset`
        /// appended to the Java constructor signature.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
        public unsafe TagInfo(string name, int tag, System.Collections.Generic.IList<FieldType> dataTypes, int length, TiffDirectoryType exifDirectory, bool isOffset)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILjava/util/List;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(name);
            IntPtr nativeDataTypes = JavaList<FieldType>.ToLocalJniHandle(dataTypes);
            try
            {
                // Six slots in the order of `signature`. `isOffset` goes last as a Java `boolean`.
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(tag);
                args[2] = new JniArgumentValue(nativeDataTypes);
                args[3] = new JniArgumentValue(length);
                args[4] = new JniArgumentValue(exifDirectory == null ? IntPtr.Zero : ((Java.Lang.Object)exifDirectory).Handle);
                args[5] = new JniArgumentValue(isOffset);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                JNIEnv.DeleteLocalRef(nativeDataTypes);
                GC.KeepAlive(dataTypes);
                GC.KeepAlive(exifDirectory);
            }
        }

        /// <summary>
        /// Creates the Java object from a single `FieldType` instead of a list. No list reference
        /// is made, so only the name string has to be freed.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;)V", "")]
        public unsafe TagInfo(string name, int tag, FieldType dataType)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(tag);
                // A null `dataType` becomes a Java null. Otherwise its existing handle is
                // borrowed, which `KeepAlive` in `finally` protects.
                args[2] = new JniArgumentValue(dataType == null ? IntPtr.Zero : dataType.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(dataType);
            }
        }

        /// <summary>
        /// Same as the single-`FieldType` constructor, with a `length` argument appended.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;I)V", "")]
        public unsafe TagInfo(string name, int tag, FieldType dataType, int length)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;I)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(tag);
                args[2] = new JniArgumentValue(dataType == null ? IntPtr.Zero : dataType.Handle);
                args[3] = new JniArgumentValue(length);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(dataType);
            }
        }

        /// <summary>
        /// Adds a `TiffDirectoryType` after `length`. Null again maps to a Java null reference.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V", "")]
        public unsafe TagInfo(string name, int tag, FieldType dataType, int length, TiffDirectoryType exifDirectory)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(tag);
                args[2] = new JniArgumentValue(dataType == null ? IntPtr.Zero : dataType.Handle);
                args[3] = new JniArgumentValue(length);
                args[4] = new JniArgumentValue(exifDirectory == null ? IntPtr.Zero : ((Java.Lang.Object)exifDirectory).Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(dataType);
                GC.KeepAlive(exifDirectory);
            }
        }

        /// <summary>
        /// The longest single-`FieldType` form. It appends `isOffset` to the previous constructor's
        /// arguments, for six JNI arguments in all.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V", "")]
        public unsafe TagInfo(string name, int tag, FieldType dataType, int length, TiffDirectoryType exifDirectory, bool isOffset)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;ILorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;ILorg/apache/commons/imaging/formats/tiff/constants/TiffDirectoryType;Z)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(tag);
                args[2] = new JniArgumentValue(dataType == null ? IntPtr.Zero : dataType.Handle);
                args[3] = new JniArgumentValue(length);
                args[4] = new JniArgumentValue(exifDirectory == null ? IntPtr.Zero : ((Java.Lang.Object)exifDirectory).Handle);
                args[5] = new JniArgumentValue(isOffset);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(dataType);
                GC.KeepAlive(exifDirectory);
            }
        }

        /// <summary>
        /// Named in the `Register` attribute on `Description`. The runtime calls it when it wires
        /// up a managed subclass, and gets the delegate it routes Java `getDescription` calls
        /// through. The delegate is built on first use and cached in `cb_getDescription`.
        /// </summary>
        private static Delegate GetGetDescriptionHandler()
        {
            if (cb_getDescription == null)
                cb_getDescription = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDescription));
            return cb_getDescription;
        }

        /// <summary>
        /// Called from Java. It fetches the wrapper for the receiver without taking ownership of
        /// the borrowed handle, then reads the virtual `Description` so that a managed override
        /// runs. The returned local Java string is the value Java receives.
        /// </summary>
        private static IntPtr n_GetDescription(IntPtr jnienv, IntPtr native__this)
        {
            TagInfo instance = Java.Lang.Object.GetObject<TagInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(instance.Description);
        }

        /// <summary>
        /// Calls the Java `getDescription` through a virtual JNI call, so an override on the Java
        /// side is honored.
        /// </summary>
        public virtual unsafe string Description
        {
            [Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
            get
            {
                const string methodId = "getDescription.()Ljava/lang/String;";
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, null);
                // Copies the returned Java string into managed memory and frees the local
                // reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy delegate cache as the description handler, here for `isOffset`.
        /// </summary>
        private static Delegate GetIsOffsetHandler()
        {
            if (cb_isOffset == null)
                cb_isOffset = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsOffset));
            return cb_isOffset;
        }

        /// <summary>
        /// Called from Java. It returns the managed `IsOffset` value, which may come from an
        /// override. A `bool` needs no reference conversion.
        /// </summary>
        private static bool n_IsOffset(IntPtr jnienv, IntPtr native__this)
        {
            TagInfo instance = Java.Lang.Object.GetObject<TagInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.IsOffset;
        }

        /// <summary>
        /// Invokes Java `isOffset()` with no arguments. The Java boolean comes back as a .NET
        /// `bool`.
        /// </summary>
        public virtual unsafe bool IsOffset
        {
            [Register("isOffset", "()Z", "GetIsOffsetHandler")]
            get
            {
                const string methodId = "isOffset.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(methodId, this, null);
            }
        }

        /// <summary>
        /// Lazily builds and caches the callback delegate for Java `isText`.
        /// </summary>
        private static Delegate GetIsTextHandler()
        {
            if (cb_isText == null)
                cb_isText = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsText));
            return cb_isText;
        }

        /// <summary>
        /// Called from Java. It forwards to the virtual `IsText` on the managed wrapper of the
        /// receiver.
        /// </summary>
        private static bool n_IsText(IntPtr jnienv, IntPtr native__this)
        {
            TagInfo instance = Java.Lang.Object.GetObject<TagInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.IsText;
        }

        /// <summary>
        /// Invokes Java `isText()` and returns its boolean result unchanged.
        /// </summary>
        public virtual unsafe bool IsText
        {
            [Register("isText", "()Z", "GetIsTextHandler")]
            get
            {
                const string methodId = "isText.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(methodId, this, null);
            }
        }

        /// <summary>
        /// Builds the delegate for Java `encodeValue` once and then reuses it. It wraps the static
        /// callback below.
        /// </summary>
        private static Delegate GetEncodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler()
        {
            if (cb_encodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_ == null)
                cb_encodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_L(n_EncodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_));
            return cb_encodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_;
        }

        /// <summary>
        /// Called from Java with three borrowed object handles. Each is wrapped without taking
        /// ownership, then the virtual `EncodeValue` runs. `NewArray` copies the resulting bytes
        /// into a new Java `byte[]`, which is returned to the Java caller.
        /// </summary>
        private static IntPtr n_EncodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_(IntPtr jnienv, IntPtr native__this, IntPtr native_fieldType, IntPtr native_value, IntPtr native_byteOrder)
        {
            TagInfo instance = Java.Lang.Object.GetObject<TagInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            FieldType fieldType = Java.Lang.Object.GetObject<FieldType>(native_fieldType, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object value = Java.Lang.Object.GetObject<Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            Java.Nio.ByteOrder byteOrder = Java.Lang.Object.GetObject<Java.Nio.ByteOrder>(native_byteOrder, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(instance.EncodeValue(fieldType, value, byteOrder));
        }

        /// <summary>
        /// Asks the Java side to encode `value` as bytes for the given field type and byte order.
        /// Each null argument is sent as a Java null.
        /// </summary>
        [Register("encodeValue", "(Lorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;Ljava/lang/Object;Ljava/nio/ByteOrder;)[B", "GetEncodeValue_Lorg_apache_commons_imaging_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_Ljava_nio_ByteOrder_Handler")]
        public virtual unsafe byte[] EncodeValue(FieldType fieldType, Java.Lang.Object value, Java.Nio.ByteOrder byteOrder)
        {
            const string methodId = "encodeValue.(Lorg/apache/commons/imaging/formats/tiff/fieldtypes/FieldType;Ljava/lang/Object;Ljava/nio/ByteOrder;)[B";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(fieldType == null ? IntPtr.Zero : fieldType.Handle);
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[2] = new JniArgumentValue(byteOrder == null ? IntPtr.Zero : ((Java.Lang.Object)byteOrder).Handle);
                // Virtual dispatch, so a Java subclass's `encodeValue` runs if the object has one.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, args);
                // Copies the Java byte array into a new managed `byte[]` and releases the returned
                // local reference.
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Keeps all three managed arguments alive until the Java call has finished using
                // their handles.
                GC.KeepAlive(fieldType);
                GC.KeepAlive(value);
                GC.KeepAlive(byteOrder);
            }
        }

        /// <summary>
        /// Caches the delegate for Java `getValue(TiffField)`, creating it on first request.
        /// </summary>
        private static Delegate GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler()
        {
            if (cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ == null)
                cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_));
            return cb_getValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_;
        }

        /// <summary>
        /// Called from Java. It wraps the receiver and the `TiffField` argument without owning
        /// their handles, calls the virtual `GetValue`, and returns a local JNI handle to the
        /// result.
        /// </summary>
        private static IntPtr n_GetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_(IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
        {
            TagInfo instance = Java.Lang.Object.GetObject<TagInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TiffField entry = Java.Lang.Object.GetObject<TiffField>(native_entry, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(instance.GetValue(entry));
        }

        /// <summary>
        /// Passes the field entry to Java `getValue`, or a Java null if `entry` is null. The
        /// returned Java object is wrapped as a `Java.Lang.Object`.
        /// </summary>
        [Register("getValue", "(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetValue_Lorg_apache_commons_imaging_formats_tiff_TiffField_Handler")]
        public virtual unsafe Java.Lang.Object GetValue(TiffField entry)
        {
            const string methodId = "getValue.(Lorg/apache/commons/imaging/formats/tiff/TiffField;)Ljava/lang/Object;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(entry == null ? IntPtr.Zero : entry.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(methodId, this, args);
                // The wrapper takes ownership of the returned local reference, so the caller has
                // nothing to release.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(entry);
            }
        }
    }
}
