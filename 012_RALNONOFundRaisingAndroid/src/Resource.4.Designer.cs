#pragma warning disable 1591

namespace RALNONO.FundRaising.Android {
    
    
    /// <summary>
    ///  Wrapper class that enables strongly-typed references to Android assets and resources
    /// </summary>
    public partial class Resource {
        
        public partial class Styleable {

            private Styleable() {
            }
        }

        public partial class Xml {
            
            public const int file_paths = 2132017152;
            
            public const int global_tracker_prod = 2132017153;
            
            public const int global_tracker_qa = 2132017154;
            
            public const int image_share_filepaths = 2132017155;
            
            public const int network_security_config = 2132017156;
            
            public const int standalone_badge = 2132017157;
            
            public const int standalone_badge_gravity_bottom_end = 2132017158;
            
            public const int standalone_badge_gravity_bottom_start = 2132017159;
            
            public const int standalone_badge_gravity_top_start = 2132017160;
            
            public const int standalone_badge_offset = 2132017161;
            
            public const int xamarin_essentials_fileprovider_file_paths = 2132017162;
            
            static Xml() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Xml() {
            }
        }
    }
}

namespace RALNONO.FundRaising.Android.RefitInternalGenerated
{
    using System;
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [System.AttributeUsageAttribute(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Delegate)]
    sealed class PreserveAttribute : System.Attribute
    {
        public PreserveAttribute () { }

        public bool AllMembers;
        public bool Conditional;
    }
}
#pragma warning restore 1591
