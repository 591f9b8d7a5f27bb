/*
 * Gives lazy access to the assembly's embedded resources through one shared ResourceManager, and
 * exposes two named entries as streams. Each stream property looks its entry up by name on every
 * access.
 */
namespace И2_3.Properties {
    internal class Resources {
        
        private static System.Resources.ResourceManager resourceMan;
        
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built on first use and then reused.
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new System.Resources.ResourceManager("И2_3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream BonusStar {
            get {
                // The lookup key must match the embedded resource's name exactly.
                return ResourceManager.GetStream("BonusStar");
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream Slide_fl_Texavery_8987_hifi {
            get {
                return ResourceManager.GetStream("Slide_fl_Texavery_8987_hifi");
            }
        }
    }
}
