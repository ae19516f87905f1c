#pragma warning disable 1591

namespace RecipeMobile.Droid {
    
    
    public partial class Resource {
        
        public partial class Drawable {
            
            // aapt resource value: 0x7f0800a1
            public const int icon_home = 2131230881;
            
            // aapt resource value: 0x7f0800a2
            public const int icon_home_selected = 2131230882;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        // No raw resources are bundled yet.
        public partial class Raw {
        }
    }
}
#pragma warning restore 1591
