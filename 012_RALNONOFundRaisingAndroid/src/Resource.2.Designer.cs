#pragma warning disable 1591
namespace RALNONO.FundRaising.Android {
    public partial class Resource {
        public partial class Font {
            // aapt resource value: 0x7f090000
            public const int source_sans_pro = 2131296256;
            
            // aapt resource value: 0x7f090001
            public const int source_sans_pro_bold = 2131296257;
            
            // aapt resource value: 0x7f090002
            public const int source_sans_pro_regular = 2131296258;
            
            // aapt resource value: 0x7f090003
            public const int source_sans_pro_semibold = 2131296259;
            
            static Font() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Font() {
            }
        }
    }
}
#pragma warning restore 1591
