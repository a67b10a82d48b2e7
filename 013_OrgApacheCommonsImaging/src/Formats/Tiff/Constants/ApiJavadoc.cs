/*
 * Exposes constants and TIFF tag descriptors from the Java Apache Commons Imaging library to .NET
 * on Android through four sealed managed classes, one for each Java constants class. Numbers and
 * strings are plain C# constants and never reach the Java side. Every object-valued member is a
 * static property whose getter reads the matching Java static field over JNI on each access and
 * wraps the returned reference in a managed peer. Each class keeps one static JniPeerMembers
 * instance that ties it to its Java class by JNI name. The property getters, the peer overrides
 * and class_ref all resolve through that instance. No class has a public constructor, so callers
 * use these types only for their static members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.Imaging.Formats.Tiff.Constants
{

    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']"
    [global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/tiff/constants/Rfc2301TagConstants", DoNotGenerateAcw = true)]
    public sealed class Rfc2301TagConstants : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='ALL_RFC_2301_TAGS']"
        [Register("ALL_RFC_2301_TAGS")]
        public static global::System.Collections.IList AllRfc2301Tags
        {
            // Nothing is cached here. Every read of AllRfc2301Tags does a fresh JNI static field
            // lookup and builds a new managed wrapper, so a caller that walks the list more than
            // once should keep the returned IList in a local variable.
            get
            {
                // The id is the Java field name, a dot, then the field's JNI type descriptor.
                // Ljava/util/List; stands for java.util.List, with slashes for package separators
                // and a closing semicolon. Both parts must match the Java declaration exactly,
                // since JNI resolves fields by name and declared type together.
                const string __id = "ALL_RFC_2301_TAGS.Ljava/util/List;";

                // Reads the static field through the Java class held by _members and yields a
                // local JNI reference. Resolving a static field makes the JVM initialize the class
                // if it has not done so, so the field has been assigned by its static initializer
                // before its value is fetched.
                var __v = _members.StaticFields.GetObjectValue(__id);
                // JavaList.FromJniHandle wraps the java.util.List as a non-generic IList, and
                // element access on that wrapper calls into Java. TransferLocalRef hands the local
                // reference from the line above to the wrapper, which releases it, so repeated
                // reads do not pile up entries in the thread's local reference table.
                return global::Android.Runtime.JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CLEAN_FAX_DATA_VALUE_CLEAN']"
        [Register("CLEAN_FAX_DATA_VALUE_CLEAN")]
        public const int CleanFaxDataValueClean = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CLEAN_FAX_DATA_VALUE_REGENERATED']"
        [Register("CLEAN_FAX_DATA_VALUE_REGENERATED")]
        public const int CleanFaxDataValueRegenerated = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CLEAN_FAX_DATA_VALUE_UNCLEAN']"
        [Register("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
        public const int CleanFaxDataValueUnclean = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CODING_METHODS_VALUE_T4_1D']"
        [Register("CODING_METHODS_VALUE_T4_1D")]
        public const int CodingMethodsValueT41d = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CODING_METHODS_VALUE_T4_2D']"
        [Register("CODING_METHODS_VALUE_T4_2D")]
        public const int CodingMethodsValueT42d = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CODING_METHODS_VALUE_T6']"
        [Register("CODING_METHODS_VALUE_T6")]
        public const int CodingMethodsValueT6 = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CODING_METHODS_VALUE_T81']"
        [Register("CODING_METHODS_VALUE_T81")]
        public const int CodingMethodsValueT81 = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CODING_METHODS_VALUE_T82_T43']"
        [Register("CODING_METHODS_VALUE_T82_T43")]
        public const int CodingMethodsValueT82T43 = (int) 64;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='CODING_METHODS_VALUE_T82_T85']"
        [Register("CODING_METHODS_VALUE_T82_T85")]
        public const int CodingMethodsValueT82T85 = (int) 16;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F']"
        [Register("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
        public const int FaxProfileValueExtendedBAndWLosslessF = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L']"
        [Register("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
        public const int FaxProfileValueLosslessColorAndGrayscaleL = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J']"
        [Register("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
        public const int FaxProfileValueLosslessJbigBAndWJ = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C']"
        [Register("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
        public const int FaxProfileValueLossyColorAndGrayscaleC = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S']"
        [Register("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
        public const int FaxProfileValueMinimalBAndWLosslessS = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M']"
        [Register("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
        public const int FaxProfileValueMixedRasterContentM = (int) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='FAX_PROFILE_VALUE_UNKNOWN']"
        [Register("FAX_PROFILE_VALUE_UNKNOWN")]
        public const int FaxProfileValueUnknown = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='PROFILE_TYPE_VALUE_GROUP_3_FAX']"
        [Register("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
        public const int ProfileTypeValueGroup3Fax = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='PROFILE_TYPE_VALUE_UNSPECIFIED']"
        [Register("PROFILE_TYPE_VALUE_UNSPECIFIED")]
        public const int ProfileTypeValueUnspecified = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_BAD_FAX_LINES']"
        [Register("TIFF_TAG_BAD_FAX_LINES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagBadFaxLines
        {
            // Same read-and-wrap sequence as AllRfc2301Tags, but the field holds one descriptor
            // object rather than a list. It is therefore wrapped with Java.Lang.Object.GetObject
            // and typed as the concrete descriptor class instead of going through JavaList.
            get
            {
                // The class named after the dot is the field's declared Java type. The managed
                // property type and this string have to change together: a different descriptor
                // class here makes the lookup fail at run time, and a different managed type
                // breaks the cast in the wrap below.
                const string __id = "TIFF_TAG_BAD_FAX_LINES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";

                // The JniObjectReference returned here is a local reference. It is valid only on
                // the calling thread and only until the wrap on the next line takes it over and
                // releases it.
                var __v = _members.StaticFields.GetObjectValue(__id);
                // GetObject<T> returns a managed peer of type TagInfoShortOrLong for the Java
                // object. With TransferLocalRef the peer machinery owns and disposes the local
                // reference, so the getter never deletes it itself.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_CLEAN_FAX_DATA']"
        [Register("TIFF_TAG_CLEAN_FAX_DATA")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagCleanFaxData
        {
            // CleanFaxDataValueClean, Regenerated and Unclean are the consecutive values 0, 1 and
            // 2, not bit flags. They can only be told apart by equality: a value of 1 matches
            // CleanFaxDataValueRegenerated and nothing else, and a value such as 3 matches none of
            // them.
            get
            {
                const string __id = "TIFF_TAG_CLEAN_FAX_DATA.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

                // A wrong id is not caught when the project compiles, because the string is only
                // checked when the JVM resolves it. A typo in the name or descriptor shows up as
                // an exception the first time this property is read.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_CODING_METHODS']"
        [Register("TIFF_TAG_CODING_METHODS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagCodingMethods
        {
            // The CodingMethodsValue constants are distinct powers of two, 2, 4, 8, 16, 32 and 64,
            // so several combine into one number. For example, T4_1D | T6 = 2 | 8 = 10. Then (10 &
            // CodingMethodsValueT42d) is 0, showing T4_2D is absent, while (10 &
            // CodingMethodsValueT6) is 8. No constant uses the lowest bit, value 1.
            get
            {
                const string __id = "TIFF_TAG_CODING_METHODS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_CONSECUTIVE_BAD_FAX_LINES']"
        [Register("TIFF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagConsecutiveBadFaxLines
        {
            // This getter, like the others, only returns a descriptor object that describes a tag.
            // No image file or tag data is read here; only the Java static field is fetched.
            get
            {
                const string __id = "TIFF_TAG_CONSECUTIVE_BAD_FAX_LINES.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_DECODE']"
        [Register("TIFF_TAG_DECODE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals TiffTagDecode
        {
            // Getters like this one write no field of the class. The only shared state they touch
            // is the read-only _members, so reading one property never changes what another
            // property returns.
            get
            {
                const string __id = "TIFF_TAG_DECODE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoRationals;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoRationals>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_DEFAULT_IMAGE_COLOR']"
        [Register("TIFF_TAG_DEFAULT_IMAGE_COLOR")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts TiffTagDefaultImageColor
        {
            // TagInfoShorts is the descriptor class named in the id below; the plural managed type
            // must match that Java class, or the wrap below fails.
            get
            {
                const string __id = "TIFF_TAG_DEFAULT_IMAGE_COLOR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShorts;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShorts>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_FAX_PROFILE']"
        [Register("TIFF_TAG_FAX_PROFILE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte TiffTagFaxProfile
        {
            // The FaxProfileValue constants run from Unknown = 0 to MixedRasterContentM = 6
            // without gaps, and they are not flags. The whole set fits in the 0 to 255 range of
            // one unsigned byte, and the descriptor for this tag is a TagInfoByte.
            get
            {
                const string __id = "TIFF_TAG_FAX_PROFILE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_GLOBAL_PARAMETERS_IFD']"
        [Register("TIFF_TAG_GLOBAL_PARAMETERS_IFD")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory TiffTagGlobalParametersIfd
        {
            // TagInfoDirectory appears only here among these properties. Its id and its managed
            // return type name that class and must stay in step like the others.
            get
            {
                const string __id = "TIFF_TAG_GLOBAL_PARAMETERS_IFD.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoDirectory;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoDirectory>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_IMAGE_LAYER']"
        [Register("TIFF_TAG_IMAGE_LAYER")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong TiffTagImageLayer
        {
            get
            {
                const string __id = "TIFF_TAG_IMAGE_LAYER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShortOrLong;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShortOrLong>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_MODE_NUMBER']"
        [Register("TIFF_TAG_MODE_NUMBER")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte TiffTagModeNumber
        {
            // TiffTagFaxProfile also returns a TagInfoByte. The two properties read different Java
            // fields, and only the name before the dot in each id selects which one.
            get
            {
                const string __id = "TIFF_TAG_MODE_NUMBER.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoByte;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoByte>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_PROFILE_TYPE']"
        [Register("TIFF_TAG_PROFILE_TYPE")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong TiffTagProfileType
        {
            // ProfileTypeValueUnspecified is 0 and ProfileTypeValueGroup3Fax is 1. These are the
            // only named profile-type values in this class, so any other number has no constant
            // here.
            get
            {
                const string __id = "TIFF_TAG_PROFILE_TYPE.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLong;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLong>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_STRIP_ROW_COUNTS']"
        [Register("TIFF_TAG_STRIP_ROW_COUNTS")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs TiffTagStripRowCounts
        {
            // TagInfoLongs is the plural counterpart of TagInfoLong used for TiffTagCodingMethods
            // and TiffTagProfileType. Mixing up the two names in the id would make the field
            // lookup fail.
            get
            {
                const string __id = "TIFF_TAG_STRIP_ROW_COUNTS.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoLongs;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoLongs>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Rfc2301TagConstants']/field[@name='TIFF_TAG_VERSION_YEAR']"
        [Register("TIFF_TAG_VERSION_YEAR")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes TiffTagVersionYear
        {
            // Last object-valued field of this class. Every getter above, including this one,
            // resolves through the same _members instance declared below.
            get
            {
                const string __id = "TIFF_TAG_VERSION_YEAR.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoBytes;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoBytes>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// This is the one JniPeerMembers instance for the class; the JNI class name uses slashes
        /// and must name the Java class exactly. It is declared after the getters that use it. That
        /// order is harmless because static initialization assigns it before any static member of
        /// the type runs, and it is the only static field needing initialization.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/Rfc2301TagConstants", typeof(Rfc2301TagConstants));

        /// <summary>
        /// These attributes hide the member from debugger variable views and from ordinary editor
        /// completion. They affect tooling only, not how the code runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning the shared _members lets Java.Lang.Object base code resolve instance
            // members against this class's Java class rather than against java.lang.Object.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass
        {
            // The JNI handle of the Java class. Java.Lang.Object uses it together with
            // ThresholdType when it has to choose between virtual and non-virtual Java calls on an
            // instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            // The class is sealed, so an instance's runtime type always equals this type. The
            // non-virtual path, which is taken only when a managed subclass is involved, never
            // applies here.
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref
        {
            // Gives other code in the assembly the JNI class handle without needing an instance;
            // it is the same handle that ThresholdClass returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The only constructor; the runtime uses it to wrap an existing Java instance, and
        /// transfer says whether the wrapper takes over javaReference. It is internal, and
        /// DoNotGenerateAcw on the class means no Java-side wrapper class is produced. As a result,
        /// managed code outside the assembly cannot create instances.
        /// </summary>
        internal Rfc2301TagConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']"
    [global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/tiff/constants/Tiff4TagConstants", DoNotGenerateAcw = true)]
    public sealed class Tiff4TagConstants : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='ALL_TIFF_4_TAGS']"
        [Register("ALL_TIFF_4_TAGS")]
        public static global::System.Collections.IList AllTiff4Tags
        {
            // Works like AllRfc2301Tags, but reads ALL_TIFF_4_TAGS from this class's own Java
            // class through this class's _members, not through the instance in
            // Rfc2301TagConstants.
            get
            {
                // Same java.util.List descriptor form as the other list property; only the field
                // name before the dot differs.
                const string __id = "ALL_TIFF_4_TAGS.Ljava/util/List;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                // The list is again wrapped without a generic element type, so each element comes
                // back as a Java object that the caller must cast to the descriptor class it
                // expects.
                return global::Android.Runtime.JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='COLOR_RESPONSE_UNIT_VALUE_0_00001']"
        [Register("COLOR_RESPONSE_UNIT_VALUE_0_00001")]
        public const int ColorResponseUnitValue000001 = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='COLOR_RESPONSE_UNIT_VALUE_0_0001']"
        [Register("COLOR_RESPONSE_UNIT_VALUE_0_0001")]
        public const int ColorResponseUnitValue00001 = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='COLOR_RESPONSE_UNIT_VALUE_0_001']"
        [Register("COLOR_RESPONSE_UNIT_VALUE_0_001")]
        public const int ColorResponseUnitValue0001 = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='COLOR_RESPONSE_UNIT_VALUE_0_01']"
        [Register("COLOR_RESPONSE_UNIT_VALUE_0_01")]
        public const int ColorResponseUnitValue001 = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='COLOR_RESPONSE_UNIT_VALUE_0_1']"
        [Register("COLOR_RESPONSE_UNIT_VALUE_0_1")]
        public const int ColorResponseUnitValue01 = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='Tiff4TagConstants']/field[@name='TIFF_TAG_COLOR_RESPONSE_UNIT']"
        [Register("TIFF_TAG_COLOR_RESPONSE_UNIT")]
        public static global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort TiffTagColorResponseUnit
        {
            // The ColorResponseUnitValue constants count up by one as the decimal in their names
            // gets smaller. Value 1 pairs with 0_1, 3 with 0_001 and 5 with 0_00001, so each step
            // adds one decimal place. This is the only single-tag property in this class.
            get
            {
                const string __id = "TIFF_TAG_COLOR_RESPONSE_UNIT.Lorg/apache/commons/imaging/formats/tiff/taginfos/TagInfoShort;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                // Same wrap as the TagInfoShort getter in Rfc2301TagConstants; the two properties
                // share a managed return type but read fields of different Java classes.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.Imaging.Formats.Tiff.Taginfos.TagInfoShort>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Binds this class to its own Java class by JNI name. All JNI lookups made by this type go
        /// through this instance, so it must name the Java class that really declares
        /// ALL_TIFF_4_TAGS and TIFF_TAG_COLOR_RESPONSE_UNIT.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/Tiff4TagConstants", typeof(Tiff4TagConstants));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Exposes the same shared instance to Java.Lang.Object base code, as in the other
            // classes here.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass
        {
            // Handle of this class's own Java class, taken from _members, for the virtual or
            // non-virtual call decision.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            // Always equal to an instance's runtime type, because the class is sealed.
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref
        {
            // Same handle as ThresholdClass, reachable without an instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Internal wrapping constructor, which leaves managed code outside the assembly no way to
        /// create an instance.
        /// </summary>
        internal Tiff4TagConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']"
    [global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/tiff/constants/TiffConstants", DoNotGenerateAcw = true)]
    public sealed class TiffConstants : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DEFAULT_TIFF_BYTE_ORDER']"
        [Register("DEFAULT_TIFF_BYTE_ORDER")]
        public static global::Java.Nio.ByteOrder DefaultTiffByteOrder
        {
            // DefaultTiffByteOrder is the only member of this class read from Java at run time.
            // Each access wraps the Java ByteOrder object in a Java.Nio.ByteOrder peer; every
            // other member is a constant.
            get
            {
                // Ljava/nio/ByteOrder; is the JNI descriptor of java.nio.ByteOrder, so the Java
                // field must be declared with exactly that type.
                const string __id = "DEFAULT_TIFF_BYTE_ORDER.Ljava/nio/ByteOrder;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                // The wrap typed as Java.Nio.ByteOrder takes ownership of the local reference,
                // like the descriptor getters in the other classes.
                return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_CUSTOM_PHOTOMETRIC_INTERPRETER']"
        [Register("PARAM_KEY_CUSTOM_PHOTOMETRIC_INTERPRETER")]
        public const string ParamKeyCustomPhotometricInterpreter = (string) "CUSTOM_PHOTOMETRIC_INTERPRETER";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_LZW_COMPRESSION_BLOCK_SIZE']"
        [Register("PARAM_KEY_LZW_COMPRESSION_BLOCK_SIZE")]
        public const string ParamKeyLzwCompressionBlockSize = (string) "PARAM_KEY_LZW_COMPRESSION_BLOCK_SIZE";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_SUBIMAGE_HEIGHT']"
        [Register("PARAM_KEY_SUBIMAGE_HEIGHT")]
        public const string ParamKeySubimageHeight = (string) "SUBIMAGE_HEIGHT";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_SUBIMAGE_WIDTH']"
        [Register("PARAM_KEY_SUBIMAGE_WIDTH")]
        public const string ParamKeySubimageWidth = (string) "SUBIMAGE_WIDTH";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_SUBIMAGE_X']"
        [Register("PARAM_KEY_SUBIMAGE_X")]
        public const string ParamKeySubimageX = (string) "SUBIMAGE_X";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_SUBIMAGE_Y']"
        [Register("PARAM_KEY_SUBIMAGE_Y")]
        public const string ParamKeySubimageY = (string) "SUBIMAGE_Y";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_T4_OPTIONS']"
        [Register("PARAM_KEY_T4_OPTIONS")]
        public const string ParamKeyT4Options = (string) "T4_OPTIONS";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_T6_OPTIONS']"
        [Register("PARAM_KEY_T6_OPTIONS")]
        public const string ParamKeyT6Options = (string) "T6_OPTIONS";

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_CCITT_1D']"
        [Register("TIFF_COMPRESSION_CCITT_1D")]
        public const int TiffCompressionCcitt1d = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_CCITT_GROUP_3']"
        [Register("TIFF_COMPRESSION_CCITT_GROUP_3")]
        public const int TiffCompressionCcittGroup3 = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_CCITT_GROUP_4']"
        [Register("TIFF_COMPRESSION_CCITT_GROUP_4")]
        public const int TiffCompressionCcittGroup4 = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_DEFLATE_ADOBE']"
        [Register("TIFF_COMPRESSION_DEFLATE_ADOBE")]
        public const int TiffCompressionDeflateAdobe = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_DEFLATE_PKZIP']"
        [Register("TIFF_COMPRESSION_DEFLATE_PKZIP")]
        public const int TiffCompressionDeflatePkzip = (int) 32946;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_JPEG']"
        [Register("TIFF_COMPRESSION_JPEG")]
        public const int TiffCompressionJpeg = (int) 6;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_LZW']"
        [Register("TIFF_COMPRESSION_LZW")]
        public const int TiffCompressionLzw = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_PACKBITS']"
        [Register("TIFF_COMPRESSION_PACKBITS")]
        public const int TiffCompressionPackbits = (int) 32773;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED']"
        [Register("TIFF_COMPRESSION_UNCOMPRESSED")]
        public const int TiffCompressionUncompressed = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED_1']"
        [Register("TIFF_COMPRESSION_UNCOMPRESSED_1")]
        public const int TiffCompressionUncompressed1 = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED_2']"
        [Register("TIFF_COMPRESSION_UNCOMPRESSED_2")]
        public const int TiffCompressionUncompressed2 = (int) 32771;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_DIRECTORY_FOOTER_LENGTH']"
        [Register("TIFF_DIRECTORY_FOOTER_LENGTH")]
        public const int TiffDirectoryFooterLength = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_DIRECTORY_HEADER_LENGTH']"
        [Register("TIFF_DIRECTORY_HEADER_LENGTH")]
        public const int TiffDirectoryHeaderLength = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_ENTRY_LENGTH']"
        [Register("TIFF_ENTRY_LENGTH")]
        public const int TiffEntryLength = (int) 12;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_ENTRY_MAX_VALUE_LENGTH']"
        [Register("TIFF_ENTRY_MAX_VALUE_LENGTH")]
        public const int TiffEntryMaxValueLength = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_FLAG_T4_OPTIONS_2D']"
        [Register("TIFF_FLAG_T4_OPTIONS_2D")]
        public const int TiffFlagT4Options2d = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_FLAG_T4_OPTIONS_FILL']"
        [Register("TIFF_FLAG_T4_OPTIONS_FILL")]
        public const int TiffFlagT4OptionsFill = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_FLAG_T4_OPTIONS_UNCOMPRESSED_MODE']"
        [Register("TIFF_FLAG_T4_OPTIONS_UNCOMPRESSED_MODE")]
        public const int TiffFlagT4OptionsUncompressedMode = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_FLAG_T6_OPTIONS_UNCOMPRESSED_MODE']"
        [Register("TIFF_FLAG_T6_OPTIONS_UNCOMPRESSED_MODE")]
        public const int TiffFlagT6OptionsUncompressedMode = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_HEADER_SIZE']"
        [Register("TIFF_HEADER_SIZE")]
        public const int TiffHeaderSize = (int) 8;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_LZW_COMPRESSION_BLOCK_SIZE_LARGE']"
        [Register("TIFF_LZW_COMPRESSION_BLOCK_SIZE_LARGE")]
        public const int TiffLzwCompressionBlockSizeLarge = (int) 65536;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_LZW_COMPRESSION_BLOCK_SIZE_MEDIUM']"
        [Register("TIFF_LZW_COMPRESSION_BLOCK_SIZE_MEDIUM")]
        public const int TiffLzwCompressionBlockSizeMedium = (int) 32768;

        /// <summary>
        /// The int and string members above are C# constants, so their values are copied into
        /// calling assemblies at compile time, and a change here only reaches callers when they are
        /// recompiled. As a worked size under these constants, a directory with 10 entries takes
        /// TiffDirectoryHeaderLength + 10 × TiffEntryLength + TiffDirectoryFooterLength = 2 + 120 +
        /// 4 = 126 bytes. TiffCompressionUncompressed and TiffCompressionUncompressed1 are both 1.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/TiffConstants", typeof(TiffConstants));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // The shared peer members are the only JNI state this class holds, and
            // DefaultTiffByteOrder is the only static property that reads through them.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass
        {
            // Java class handle for the call-dispatch decision, as in the other classes.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref
        {
            // Same handle as ThresholdClass, for use without an instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Internal wrapping constructor; with no public constructor, managed code outside the
        /// assembly cannot create instances of this class.
        /// </summary>
        internal TiffConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']"
    [global::Android.Runtime.RegisterAttribute("org/apache/commons/imaging/formats/tiff/constants/TiffDirectoryConstants", DoNotGenerateAcw = true)]
    public sealed class TiffDirectoryConstants : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_DIR_0']"
        [Register("DIRECTORY_TYPE_DIR_0")]
        public const int DirectoryTypeDir0 = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_DIR_1']"
        [Register("DIRECTORY_TYPE_DIR_1")]
        public const int DirectoryTypeDir1 = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_DIR_2']"
        [Register("DIRECTORY_TYPE_DIR_2")]
        public const int DirectoryTypeDir2 = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_DIR_3']"
        [Register("DIRECTORY_TYPE_DIR_3")]
        public const int DirectoryTypeDir3 = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_DIR_4']"
        [Register("DIRECTORY_TYPE_DIR_4")]
        public const int DirectoryTypeDir4 = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_EXIF']"
        [Register("DIRECTORY_TYPE_EXIF")]
        public const int DirectoryTypeExif = (int) -2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_GPS']"
        [Register("DIRECTORY_TYPE_GPS")]
        public const int DirectoryTypeGps = (int) -3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_INTEROPERABILITY']"
        [Register("DIRECTORY_TYPE_INTEROPERABILITY")]
        public const int DirectoryTypeInteroperability = (int) -4;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_MAKER_NOTES']"
        [Register("DIRECTORY_TYPE_MAKER_NOTES")]
        public const int DirectoryTypeMakerNotes = (int) -5;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_ROOT']"
        [Register("DIRECTORY_TYPE_ROOT")]
        public const int DirectoryTypeRoot = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_SUB']"
        [Register("DIRECTORY_TYPE_SUB")]
        public const int DirectoryTypeSub = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_SUB0']"
        [Register("DIRECTORY_TYPE_SUB0")]
        public const int DirectoryTypeSub0 = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_SUB1']"
        [Register("DIRECTORY_TYPE_SUB1")]
        public const int DirectoryTypeSub1 = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_SUB2']"
        [Register("DIRECTORY_TYPE_SUB2")]
        public const int DirectoryTypeSub2 = (int) 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_THUMBNAIL']"
        [Register("DIRECTORY_TYPE_THUMBNAIL")]
        public const int DirectoryTypeThumbnail = (int) 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.commons.imaging.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='DIRECTORY_TYPE_UNKNOWN']"
        [Register("DIRECTORY_TYPE_UNKNOWN")]
        public const int DirectoryTypeUnknown = (int) -1;

        /// <summary>
        /// Binds the class to its Java class, though no member here reads a Java field. Several
        /// names share values: Root and Dir0 are 0; Sub, Sub0 and Dir1 are 1; Thumbnail, Sub1 and
        /// Dir2 are 2; Sub2 and Dir3 are 3. A C# switch therefore cannot use two of these as
        /// separate case labels. Unknown, Exif, Gps, Interoperability and MakerNotes are -1 to -5,
        /// so value &lt; 0 separates them from the numbered directories 0 to 4.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/commons/imaging/formats/tiff/constants/TiffDirectoryConstants", typeof(TiffDirectoryConstants));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Only the peer overrides and class_ref use this instance, because every other member
            // of this class is a compile-time constant.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            // Matches an instance's runtime type in every case, since the class is sealed.
            get { return _members.ManagedPeerType; }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Internal wrapping constructor; as in the other three classes, managed code outside the
        /// assembly cannot create instances.
        /// </summary>
        internal TiffDirectoryConstants(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
