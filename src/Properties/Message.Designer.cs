#pragma warning disable 1591

namespace Outlook.ProfileConfiguration.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Message {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Message() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Outlook.ProfileConfiguration.Properties.Message", typeof(Message).Assembly);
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
        
        internal static string ApplicationAsAdministrator {
            get {
                return ResourceManager.GetString("ApplicationAsAdministrator", resourceCulture);
            }
        }
        
        internal static string Erreur {
            get {
                return ResourceManager.GetString("Erreur", resourceCulture);
            }
        }
        
        internal static string Exchange {
            get {
                return ResourceManager.GetString("Exchange", resourceCulture);
            }
        }
        
        internal static string Exchange2007MigrationConfirmation {
            get {
                return ResourceManager.GetString("Exchange2007MigrationConfirmation", resourceCulture);
            }
        }

        internal static string FileInUseNK2
        {
            get
            {
                return ResourceManager.GetString("FileInUseNK2", resourceCulture);
            }
        }

        internal static string InvalidEmail {
            get {
                return ResourceManager.GetString("InvalidEmail", resourceCulture);
            }
        }
        
        internal static string InvalidProfileName {
            get {
                return ResourceManager.GetString("InvalidProfileName", resourceCulture);
            }
        }
        
        internal static string NoEmail {
            get {
                return ResourceManager.GetString("NoEmail", resourceCulture);
            }
        }
        
        internal static string NoWebService {
            get {
                return ResourceManager.GetString("NoWebService", resourceCulture);
            }
        }
        
        internal static string OutlookVersionNotSupported {
            get {
                return ResourceManager.GetString("OutlookVersionNotSupported", resourceCulture);
            }
        }
        
        internal static string PleaseCloseOutlook {
            get {
                return ResourceManager.GetString("PleaseCloseOutlook", resourceCulture);
            }
        }
        
        internal static string ProfileConfigured {
            get {
                return ResourceManager.GetString("ProfileConfigured", resourceCulture);
            }
        }
        
        internal static string RenameProfile {
            get {
                return ResourceManager.GetString("RenameProfile", resourceCulture);
            }
        }
        
        internal static string RestartOutlook {
            get {
                return ResourceManager.GetString("RestartOutlook", resourceCulture);
            }
        }
        
        internal static string WindowsVersion {
            get {
                return ResourceManager.GetString("WindowsVersion", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
