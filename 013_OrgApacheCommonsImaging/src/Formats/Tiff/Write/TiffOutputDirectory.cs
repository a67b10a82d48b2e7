/*
 * Exposes a Java TIFF output directory object to C# by forwarding its tag-editing, query and
 * writing members across JNI to the Java instance this peer wraps. Each member finds its Java
 * method or field through the shared static _members table using a "name.signature" key. It packs
 * arguments into a stack-allocated JniArgumentValue buffer and invokes the Java member on the
 * wrapped object. Managed arrays and strings are first copied into temporary Java local
 * references, which are released after the call; array contents are copied back into the caller's
 * array. The many Add overloads differ only in the tag-info type and value type they forward, so
 * the C# compiler picks the Java overload from the static types at the call site. An instance must
 * be built through the public constructor, or wrapped from an existing Java reference, before any
 * instance member is used, because every call needs a live handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Write
{
    /// <summary>
    /// Binds this managed class to the named Java class. DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it, so the Java class itself must already be present at run time,
    /// and this sealed class cannot add Java-visible overrides.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory", DoNotGenerateAcw = true)]
    public sealed class TiffOutputDirectory : global::Java.Lang.Object
    {
        /// <summary>
        /// The JNI class handle, taken from the cached peer type. The 'new' modifier hides the base
        /// class's member of the same name, so code in this assembly that reads class_ref through
        /// this type gets this Java class rather than java.lang.Object.
        /// </summary>
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Shared by every instance of this class. It resolves JNI method and field IDs on first
        /// use and caches them, keyed by the "name.signature" strings used below. Those strings
        /// must match the Java declarations exactly; a typo compiles fine and only fails when that
        /// member is first called.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory", typeof(TiffOutputDirectory));

        /// <summary>
        /// Hands the base peer code this class's member table instead of the java.lang.Object one,
        /// so member lookups made through the base type resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports this class's JNI class handle to the base peer code as its boundary type; the
        /// value comes from the same cached peer type as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Managed counterpart of ThresholdClass: the managed type registered with _members,
        /// reported to the base peer code.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned by a Java call.
        /// transfer says whether this peer takes over the given reference and later releases it, or
        /// must leave the caller's reference untouched.
        /// </summary>
        internal TiffOutputDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/constructor[@name='TiffOutputDirectory' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteOrder']]"
        [global::Android.Runtime.Register (".ctor", "(ILjava/nio/ByteOrder;)V", "")]
        public unsafe TiffOutputDirectory (int type, global::Java.Nio.ByteOrder byteOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already attached when this peer is being created for an existing Java
            // object; running the Java constructor again would create a second, unrelated Java
            // object that nothing refers to.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The try/finally makes sure byteOrder stays reachable even if the Java constructor
            // throws and the exception propagates out of this constructor.
            try {
                // Two slots, matching the descriptor (ILjava/nio/ByteOrder;)V: an int, then a
                // ByteOrder reference, with a void return. The buffer lives on the stack and must
                // not escape this method.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (type);
                // A null byteOrder is sent as a null JNI reference; whether the Java constructor
                // accepts that is decided on the Java side.
                __args [1] = new JniArgumentValue ((byteOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteOrder).Handle);
                // Creates or allocates the Java object for the runtime type of this peer,
                // identified by the constructor descriptor; the same descriptor must be passed to
                // FinishCreateInstance below.
                var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/nio/ByteOrder;)V", this.GetType (), __args);
                // TransferLocalRef gives the returned local reference to this peer, which now owns
                // it; it must not be deleted here.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs after SetHandle so the Java side finishes construction against a peer that
                // already has its handle. Moving SetHandle after this call would leave the peer
                // without a handle during that step.
                _members.InstanceMethods.FinishCreateInstance ("(ILjava/nio/ByteOrder;)V", this, __args);
            } finally {
                // Keeps the managed ByteOrder reachable until the JNI calls have returned;
                // otherwise it could be collected and its Java reference released while its raw
                // handle still sits in __args.
                global::System.GC.KeepAlive (byteOrder);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='COMPARATOR']"
        [Register ("COMPARATOR")]
        public static global::Java.Util.IComparator Comparator {
            // Reads the static Java field on every access; nothing is cached here, so each read
            // creates a fresh local reference that GetObject takes over through TransferLocalRef
            // and wraps as the Java Comparator interface.
            get {
                // The key pairs the field name with its JNI type: COMPARATOR, of type
                // java.util.Comparator.
                var __v = _members.StaticFields.GetObjectValue ("COMPARATOR.Ljava/util/Comparator;");
                return global::Java.Lang.Object.GetObject<global::Java.Util.IComparator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getItemDescription' and count(parameter)=0]"
        public unsafe string ItemDescription {
            // Calls getItemDescription and converts the returned java.lang.String into a managed
            // string on every read; the value is not cached in this wrapper, so two reads can
            // differ if the Java object changes in between.
            [Register ("getItemDescription", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getItemDescription.()Ljava/lang/String;";
                // The argument pointer is null because the Java method takes no parameters; the
                // call is dispatched virtually, so the runtime Java class's implementation runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetString takes ownership of the returned local reference and releases it, so
                // __rm.Handle must not be used after this line.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getItemLength' and count(parameter)=0]"
        public unsafe int ItemLength {
            // Returns the Java int from getItemLength unchanged; a primitive result creates no
            // reference, so there is nothing to release.
            [Register ("getItemLength", "()I", "")]
            get {
                const string __id = "getItemLength.()I";
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getOffset' and count(parameter)=0]"
        unsafe long Offset {
            // Private to this class. Reads getOffset, whose Java type is long (J), matching C#
            // long with no narrowing, so an offset above 2,147,483,647 keeps its full value.
            [Register ("getOffset", "()J", "")]
            get {
                const string __id = "getOffset.()J";
                var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            }
            // Sends the new offset as the single long argument of setOffset; any check on the
            // value happens on the Java side.
            [Register ("setOffset", "(J)V", "")]
            set {
                const string __id = "setOffset.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getRawJpegImageData' and count(parameter)=0]"
        public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData RawJpegImageData {
            // Returns whatever getRawJpegImageData yields, wrapped as a managed JpegImageData
            // peer; GetObject owns the returned local reference through TransferLocalRef.
            [Register ("getRawJpegImageData", "()Lorg/apache/commons/imaging/formats/tiff/JpegImageData;", "")]
            get {
                const string __id = "getRawJpegImageData.()Lorg/apache/commons/imaging/formats/tiff/JpegImageData;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='getRawTiffImageData' and count(parameter)=0]"
        public unsafe global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData RawTiffImageData {
            // Same pattern as RawJpegImageData, but read through the separate getRawTiffImageData
            // getter; the matching setter is SetTiffImageData further down.
            [Register ("getRawTiffImageData", "()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;", "")]
            get {
                const string __id = "getRawTiffImageData.()Lorg/apache/commons/imaging/formats/tiff/TiffImageData;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAscii'] and parameter[2][@type='java.lang.String...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;[Ljava/lang/String;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAscii tagInfo, params string[] values)
        {
            // Copies the managed strings into a new Java String[] local reference before the call,
            // so the Java method works on that copy, not on the C# array itself. Calling Add(tag)
            // with no strings passes an empty params array.
            var native_values = JNIEnv.NewArray (values);
            try {
                // Descriptor: a TagInfoAscii, then an array of java.lang.String
                // ([Ljava/lang/String;), with a void return.
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAscii;[Ljava/lang/String;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                // Dispatched virtually on the wrapped object. A Java exception raised here
                // surfaces as a managed exception, and the finally block still runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // The copy-back and delete happen only when values was non-null. Copying back
                // means any element the Java method replaced shows up in the caller's array after
                // the call.
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                // tagInfo's raw handle sits in __args during the call, so its managed peer must
                // stay reachable until the call returns; values is kept alive for the same reason.
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAsciiOrByte'] and parameter[2][@type='java.lang.String...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;[Ljava/lang/String;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrByte tagInfo, params string[] values)
        {
            // Same conversion steps as the TagInfoAscii overload; only the descriptor differs. C#
            // chooses between these overloads by the static type of tagInfo at the call site, so a
            // variable typed as another tag-info class reaches a different Java method.
            var native_values = JNIEnv.NewArray (values);
            try {
                // The first parameter type in the descriptor is what distinguishes this Java add
                // from the other string-array adds.
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrByte;[Ljava/lang/String;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAsciiOrRational'] and parameter[2][@type='java.lang.String...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrRational;[Ljava/lang/String;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrRational tagInfo, params string[] values)
        {
            // One of two overloads for TagInfoAsciiOrRational: strings here and RationalNumber
            // values in the next one. Passing string arguments selects this one at compile time.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrRational;[Ljava/lang/String;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoAsciiOrRational'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrRational;[Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoAsciiOrRational tagInfo, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[] values)
        {
            // The generic NewArray builds a Java RationalNumber[] from the Java objects behind
            // each managed RationalNumber, so the Java method sees the same Java objects the
            // caller's peers wrap.
            var native_values = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
            try {
                // [Lorg/apache/commons/imaging/common/RationalNumber; in the descriptor is a Java
                // array of RationalNumber objects.
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoAsciiOrRational;[Lorg/apache/commons/imaging/common/RationalNumber;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    // The generic CopyArray writes the Java elements back into values as managed
                    // RationalNumber peers, keeping the element type the array was created with.
                    JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoByte'] and parameter[2][@type='byte']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;B)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte tagInfo, sbyte value)
        {
            // Takes a C# sbyte because the Java parameter is a signed byte (B). Values range from
            // -128 to 127, so a byte value of 200 has to be passed as unchecked((sbyte)200), which
            // is -56.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                // The sbyte goes into the buffer by value; no Java object is created for it.
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;B)V", this, __args);
            } finally {
                // Only tagInfo needs KeepAlive: value is a primitive copied into __args, not a
                // handle to a managed object.
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoByteOrShort'] and parameter[2][@type='byte...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort;[B)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort tagInfo, params byte[] values)
        {
            // Managed bytes run from 0 to 255, while Java bytes are signed, so each element keeps
            // its bits but reads as negative above 127: 200 arrives as -56. Add(tag, 5) picks this
            // byte[] overload over the short[] one because byte converts implicitly to short;
            // Add(tag, 300) picks short[] because 300 does not fit a byte.
            var native_values = JNIEnv.NewArray (values);
            try {
                // [B in the descriptor is a Java byte array.
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort;[B)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoByteOrShort'] and parameter[2][@type='short...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort;[S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByteOrShort tagInfo, params short[] values)
        {
            // Forwards signed 16-bit values as a Java short[] ([S). To reach this overload with
            // small numbers, pass a short[] or short-typed variables, since integer constants that
            // fit a byte resolve to the byte[] overload.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByteOrShort;[S)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    // Elements copied back are plain shorts, so changes the Java method made in
                    // the array show up directly in values.
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoBytes'] and parameter[2][@type='byte...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;[B)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes tagInfo, params byte[] values)
        {
            // Sends the managed byte[] as a Java byte[], copying it in before the call and back
            // afterwards, the same as the other array overloads; values above 127 read as negative
            // in Java.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;[B)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoDouble'] and parameter[2][@type='double']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble;D)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDouble tagInfo, double value)
        {
            // Passes the double as a JNI double (D) without conversion. Unlike the array
            // overloads, no temporary Java object is created, so the finally block only keeps
            // tagInfo alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDouble;D)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoDoubles'] and parameter[2][@type='double...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;[D)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDoubles tagInfo, params double[] values)
        {
            // [D is a Java double[]; element values cross unchanged in both directions, including
            // NaN and infinities.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDoubles;[D)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoFloat'] and parameter[2][@type='float']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat;F)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloat tagInfo, float value)
        {
            // F is Java's single-precision float, which matches C# float exactly.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloat;F)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoFloats'] and parameter[2][@type='float...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;[F)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoFloats tagInfo, params float[] values)
        {
            // For this params float[] overload, a double literal such as 1.5 without the f suffix
            // does not compile, because double does not convert implicitly to float.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoFloats;[F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoGpsText'] and parameter[2][@type='java.lang.String']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;Ljava/lang/String;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoGpsText tagInfo, string value)
        {
            // Creates a Java String local reference from value and deletes it in finally, whether
            // the call succeeds or throws. Strings are immutable and copied, so, unlike the array
            // overloads, nothing is written back.
            var native_value = JNIEnv.NewString (value);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoGpsText;Ljava/lang/String;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Frees the local reference right away; on a thread that keeps running managed
                // code, local references created in a loop of Add calls would otherwise pile up.
                JNIEnv.DeleteLocalRef (native_value);
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoLong'] and parameter[2][@type='int']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;I)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong tagInfo, int value)
        {
            // The Java parameter is a 32-bit signed int (I), so a value above 2,147,483,647 can
            // only be passed as its two's-complement bit pattern: 3,000,000,000 becomes
            // unchecked((int)3000000000u), which is -1,294,967,296.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoLongs'] and parameter[2][@type='int...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;[I)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs tagInfo, params int[] values)
        {
            // Each element crosses as a 32-bit Java int ([I); the bit-pattern rule of the
            // single-value TagInfoLong overload applies to every element.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;[I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoRational'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRational tagInfo, global::Org.Apache.Commons.Imaging.Common.RationalNumber value)
        {
            // Passes the RationalNumber's Java handle directly, so the Java method receives the
            // same Java object the peer wraps; a null value becomes a null JNI reference.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRational;Lorg/apache/commons/imaging/common/RationalNumber;)V", this, __args);
            } finally {
                // Both objects are kept alive because both of their raw handles are read from the
                // stack buffer during the call.
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoRationals'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;[Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals tagInfo, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[] values)
        {
            // Same array handling as the other RationalNumber[] overloads; only the tag-info class
            // in the descriptor differs.
            var native_values = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;[Lorg/apache/commons/imaging/common/RationalNumber;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSByte'] and parameter[2][@type='byte']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSByte;B)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSByte tagInfo, sbyte value)
        {
            // Same Java value type (B) and range as the TagInfoByte overload; only the tag-info
            // class differs, and that selects a different Java method.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSByte;B)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSBytes'] and parameter[2][@type='byte...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes;[B)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSBytes tagInfo, params byte[] values)
        {
            // Takes a managed byte[] for a Java byte[], so a negative Java value is passed by its
            // unsigned bits: -1 is written as 255 and -56 as 200.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSBytes;[B)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShort'] and parameter[2][@type='short']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort tagInfo, short value)
        {
            // A C# short matches Java's signed 16-bit short (S) exactly, covering -32,768 to
            // 32,767.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;S)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLong'] and parameter[2][@type='int...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;[I)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong tagInfo, params int[] values)
        {
            // Add(tag, 5) binds here rather than to the short[] overload: the constant is an int,
            // and the identity conversion to int beats the conversion to short.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;[I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLong'] and parameter[2][@type='short...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;[S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong tagInfo, params short[] values)
        {
            // Reached with a short[] argument or short-typed values; integer constants go to the
            // int[] overload above instead.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;[S)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLongOrRational'] and parameter[2][@type='int...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;[I)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational tagInfo, params int[] values)
        {
            // Three overloads share TagInfoShortOrLongOrRational: int[], RationalNumber[] and
            // short[]. Integer constants resolve to this int[] one, and RationalNumber arguments
            // to the next.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;[I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLongOrRational'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;[Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational tagInfo, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[] values)
        {
            // The RationalNumber[] form for TagInfoShortOrLongOrRational, built and copied back
            // with the generic array helpers.
            var native_values = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;[Lorg/apache/commons/imaging/common/RationalNumber;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrLongOrRational'] and parameter[2][@type='short...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;[S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLongOrRational tagInfo, params short[] values)
        {
            // Chosen only when the arguments are statically short or a short[], since int
            // constants pick the int[] overload.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLongOrRational;[S)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrRational'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrRational;[Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrRational tagInfo, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[] values)
        {
            // For TagInfoShortOrRational only RationalNumber[] and short[] forms exist; there is
            // no int[] overload, so Add(tag, 5) binds to short[] here.
            var native_values = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrRational;[Lorg/apache/commons/imaging/common/RationalNumber;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShortOrRational'] and parameter[2][@type='short...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrRational;[S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrRational tagInfo, params short[] values)
        {
            // Receives constant integer arguments that fit a short, as well as short variables and
            // short[] arrays; a constant above 32,767 matches no overload.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrRational;[S)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoShorts'] and parameter[2][@type='short...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;[S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts tagInfo, params short[] values)
        {
            // Same short[] handling as the other [S overloads; only the tag-info class in the
            // descriptor differs.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;[S)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSLong'] and parameter[2][@type='int']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong;I)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLong tagInfo, int value)
        {
            // Signed 32-bit int, sent by value; the full int range from -2,147,483,648 to
            // 2,147,483,647 passes unchanged.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLong;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSLongs'] and parameter[2][@type='int...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs;[I)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSLongs tagInfo, params int[] values)
        {
            // Each element is copied into a Java int[] and back; the caller sees any changes the
            // Java method made in the array.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSLongs;[I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSRational'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRational tagInfo, global::Org.Apache.Commons.Imaging.Common.RationalNumber value)
        {
            // Same handling as the TagInfoRational overload: the RationalNumber's handle is passed
            // as is, and both peers stay reachable until the call returns.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRational;Lorg/apache/commons/imaging/common/RationalNumber;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSRationals'] and parameter[2][@type='org.apache.commons.imaging.common.RationalNumber...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;[Lorg/apache/commons/imaging/common/RationalNumber;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSRationals tagInfo, params global::Org.Apache.Commons.Imaging.Common.RationalNumber[] values)
        {
            // The same RationalNumber[] steps as the other rational-array overloads, but keyed to
            // TagInfoSRationals in the descriptor.
            var native_values = JNIEnv.NewArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSRationals;[Lorg/apache/commons/imaging/common/RationalNumber;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray<global::Org.Apache.Commons.Imaging.Common.RationalNumber> (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSShort'] and parameter[2][@type='short']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShort;S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShort tagInfo, short value)
        {
            // A single signed short passed by value, as in the TagInfoShort overload; only the
            // tag-info class differs.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShort;S)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoSShorts'] and parameter[2][@type='short...']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts;[S)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoSShorts tagInfo, params short[] values)
        {
            // Forwards a short[] as a Java short[] with copy-in and copy-back around the call.
            var native_values = JNIEnv.NewArray (values);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoSShorts;[S)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_values);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                if (values != null) {
                    JNIEnv.CopyArray (native_values, values);
                    JNIEnv.DeleteLocalRef (native_values);
                }
                global::System.GC.KeepAlive (tagInfo);
                global::System.GC.KeepAlive (values);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfoXpString'] and parameter[2][@type='java.lang.String']]"
        [Register ("add", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;Ljava/lang/String;)V", "")]
        public unsafe void Add (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoXpString tagInfo, string value)
        {
            // Same string handling as the TagInfoGpsText overload: a temporary Java String is
            // created and released in finally, and nothing is copied back.
            var native_value = JNIEnv.NewString (value);
            try {
                const string __id = "add.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoXpString;Ljava/lang/String;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                __args [1] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Runs even if the Java add throws, so the local reference does not outlive this
                // call.
                JNIEnv.DeleteLocalRef (native_value);
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='description' and count(parameter)=0]"
        [Register ("description", "()Ljava/lang/String;", "")]
        public unsafe string Description ()
        {
            // Calls description() on each invocation with no arguments; GetString converts the
            // result and releases its local reference.
            const string __id = "description.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("removeField", "(I)V", "")]
        public unsafe void RemoveField (int tag)
        {
            // Identifies the field by its numeric tag alone, passed as a Java int; the overload
            // below passes a whole TagInfo object instead.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (tag);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("removeField.(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='removeField' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.taginfos.TagInfo']]"
        [Register ("removeField", "(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)V", "")]
        public unsafe void RemoveField (global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfo tagInfo)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null tagInfo is sent as a null JNI reference; the Java method decides what
                // that means.
                __args [0] = new JniArgumentValue ((tagInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tagInfo).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("removeField.(Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfo;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (tagInfo);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setJpegImageData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.JpegImageData']]"
        [Register ("setJpegImageData", "(Lorg/apache/commons/imaging/formats/tiff/JpegImageData;)V", "")]
        public unsafe void SetJpegImageData (global::Org.Apache.Commons.Imaging.Formats.Tiff.JpegImageData rawJpegImageData)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Forwards the JpegImageData's handle; this wrapper only keeps the argument
                // reachable until the call returns, while whatever the Java object stores is held
                // on the Java side.
                __args [0] = new JniArgumentValue ((rawJpegImageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rawJpegImageData).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setJpegImageData.(Lorg/apache/commons/imaging/formats/tiff/JpegImageData;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (rawJpegImageData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setNextDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.write.TiffOutputDirectory']]"
        [Register ("setNextDirectory", "(Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;)V", "")]
        public unsafe void SetNextDirectory (global::Org.Apache.Commons.Imaging.Formats.Tiff.Write.TiffOutputDirectory nextDirectory)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes another TiffOutputDirectory peer's handle to the Java object; null is
                // sent as a null JNI reference.
                __args [0] = new JniArgumentValue ((nextDirectory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nextDirectory).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setNextDirectory.(Lorg/apache/commons/imaging/formats/tiff/write/TiffOutputDirectory;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (nextDirectory);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='setTiffImageData' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.formats.tiff.TiffImageData']]"
        [Register ("setTiffImageData", "(Lorg/apache/commons/imaging/formats/tiff/TiffImageData;)V", "")]
        public unsafe void SetTiffImageData (global::Org.Apache.Commons.Imaging.Formats.Tiff.TiffImageData rawTiffImageData)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Counterpart of SetJpegImageData for TiffImageData; the value can be read back
                // through RawTiffImageData.
                __args [0] = new JniArgumentValue ((rawTiffImageData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rawTiffImageData).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setTiffImageData.(Lorg/apache/commons/imaging/formats/tiff/TiffImageData;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (rawTiffImageData);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='sortFields' and count(parameter)=0]"
        [Register ("sortFields", "()V", "")]
        public unsafe void SortFields ()
        {
            // Takes no arguments and returns nothing; the ordering rule lives in the Java
            // implementation and this wrapper only forwards the call.
            const string __id = "sortFields.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/method[@name='writeItem' and count(parameter)=1 and parameter[1][@type='org.apache.commons.imaging.common.BinaryOutputStream']]"
        [Register ("writeItem", "(Lorg/apache/commons/imaging/common/BinaryOutputStream;)V", "")]
        public unsafe void WriteItem (global::Org.Apache.Commons.Imaging.Common.BinaryOutputStream bos)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Hands the stream's Java handle to writeItem, so output goes to the Java stream
                // object; bos is kept alive until the write returns. A Java exception from the
                // write surfaces to the caller after the finally block runs.
                __args [0] = new JniArgumentValue ((bos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bos).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("writeItem.(Lorg/apache/commons/imaging/common/BinaryOutputStream;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (bos);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.write']/class[@name='TiffOutputDirectory']/field[@name='type']"
        [Register ("type")]
        public int Type {
            // Reads the Java instance field 'type' (descriptor I) directly through JNI, without
            // calling any Java getter.
            get {
                return _members.InstanceFields.GetInt32Value ("type.I", this);
            }
            set {
                // Writes the field directly, so no Java code runs and nothing on the Java side
                // validates or reacts to the new value.
                _members.InstanceFields.SetValue ("type.I", this, value);
            }
        }
    }
}
