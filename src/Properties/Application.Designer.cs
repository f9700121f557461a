#pragma warning disable 1591

namespace Outlook.ProfileConfiguration.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Application {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Application() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Outlook.ProfileConfiguration.Properties.Application", typeof(Application).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string App {
            get {
                return ResourceManager.GetString("App", resourceCulture);
            }
        }
        
        internal static string bConfigure {
            get {
                return ResourceManager.GetString("bConfigure", resourceCulture);
            }
        }
        
        internal static string lblEmailAddress {
            get {
                return ResourceManager.GetString("lblEmailAddress", resourceCulture);
            }
        }
        
        internal static string lblProfileName {
            get {
                return ResourceManager.GetString("lblProfileName", resourceCulture);
            }
        }
        
        internal static string lbLanguageTag {
            get {
                return ResourceManager.GetString("lbLanguageTag", resourceCulture);
            }
        }
        
        internal static string lbLanguageText {
            get {
                return ResourceManager.GetString("lbLanguageText", resourceCulture);
            }
        }
        
        internal static string lblPopProtocol {
            get {
                return ResourceManager.GetString("lblPopProtocol", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
