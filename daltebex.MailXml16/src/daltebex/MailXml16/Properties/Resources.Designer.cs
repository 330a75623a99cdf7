//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx (the MailXML schemas the handler validates requests with), in the
// form of 025's Resources.Designer.cs; this part's own designer file is not in the repo.
//------------------------------------------------------------------------------

namespace daltebex.MailXml16.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("daltebex.MailXml16.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema UserAuthenticationInfo.
        /// </summary>
        internal static string UserAuthenticationInfo {
            get {
                return ResourceManager.GetString("UserAuthenticationInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_10_0.
        /// </summary>
        internal static string mailxml_10_0 {
            get {
                return ResourceManager.GetString("mailxml_10_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_10_0.
        /// </summary>
        internal static string mailxml_defs_10_0 {
            get {
                return ResourceManager.GetString("mailxml_defs_10_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_10_0.
        /// </summary>
        internal static string mailxml_base_10_0 {
            get {
                return ResourceManager.GetString("mailxml_base_10_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_tm_10_0C.
        /// </summary>
        internal static string mailxml_tm_10_0C {
            get {
                return ResourceManager.GetString("mailxml_tm_10_0C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_11_0D.
        /// </summary>
        internal static string mailxml_11_0D {
            get {
                return ResourceManager.GetString("mailxml_11_0D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_11_0D.
        /// </summary>
        internal static string mailxml_defs_11_0D {
            get {
                return ResourceManager.GetString("mailxml_defs_11_0D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_11_0D.
        /// </summary>
        internal static string mailxml_base_11_0D {
            get {
                return ResourceManager.GetString("mailxml_base_11_0D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_tm_11_0D.
        /// </summary>
        internal static string mailxml_tm_11_0D {
            get {
                return ResourceManager.GetString("mailxml_tm_11_0D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_12_0a.
        /// </summary>
        internal static string mailxml_12_0a {
            get {
                return ResourceManager.GetString("mailxml_12_0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_12_0a.
        /// </summary>
        internal static string mailxml_defs_12_0a {
            get {
                return ResourceManager.GetString("mailxml_defs_12_0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_12_0a.
        /// </summary>
        internal static string mailxml_base_12_0a {
            get {
                return ResourceManager.GetString("mailxml_base_12_0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_id_12_0a.
        /// </summary>
        internal static string mailxml_id_12_0a {
            get {
                return ResourceManager.GetString("mailxml_id_12_0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_tm_12_0a.
        /// </summary>
        internal static string mailxml_tm_12_0a {
            get {
                return ResourceManager.GetString("mailxml_tm_12_0a", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_12_0b.
        /// </summary>
        internal static string mailxml_12_0b {
            get {
                return ResourceManager.GetString("mailxml_12_0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_12_0b.
        /// </summary>
        internal static string mailxml_defs_12_0b {
            get {
                return ResourceManager.GetString("mailxml_defs_12_0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_12_0b.
        /// </summary>
        internal static string mailxml_base_12_0b {
            get {
                return ResourceManager.GetString("mailxml_base_12_0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_id_12_0b.
        /// </summary>
        internal static string mailxml_id_12_0b {
            get {
                return ResourceManager.GetString("mailxml_id_12_0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_tm_12_0b.
        /// </summary>
        internal static string mailxml_tm_12_0b {
            get {
                return ResourceManager.GetString("mailxml_tm_12_0b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_13_0A.
        /// </summary>
        internal static string mailxml_13_0A {
            get {
                return ResourceManager.GetString("mailxml_13_0A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_13_0.
        /// </summary>
        internal static string mailxml_defs_13_0 {
            get {
                return ResourceManager.GetString("mailxml_defs_13_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_13_0.
        /// </summary>
        internal static string mailxml_base_13_0 {
            get {
                return ResourceManager.GetString("mailxml_base_13_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_id_13_0.
        /// </summary>
        internal static string mailxml_id_13_0 {
            get {
                return ResourceManager.GetString("mailxml_id_13_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_14_0A.
        /// </summary>
        internal static string mailxml_14_0A {
            get {
                return ResourceManager.GetString("mailxml_14_0A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_14_0A.
        /// </summary>
        internal static string mailxml_defs_14_0A {
            get {
                return ResourceManager.GetString("mailxml_defs_14_0A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_14_0A.
        /// </summary>
        internal static string mailxml_base_14_0A {
            get {
                return ResourceManager.GetString("mailxml_base_14_0A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_id_14_0A.
        /// </summary>
        internal static string mailxml_id_14_0A {
            get {
                return ResourceManager.GetString("mailxml_id_14_0A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_tm_14_0A.
        /// </summary>
        internal static string mailxml_tm_14_0A {
            get {
                return ResourceManager.GetString("mailxml_tm_14_0A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_16_0.
        /// </summary>
        internal static string mailxml_16_0 {
            get {
                return ResourceManager.GetString("mailxml_16_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_defs_16_0.
        /// </summary>
        internal static string mailxml_defs_16_0 {
            get {
                return ResourceManager.GetString("mailxml_defs_16_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_base_16_0.
        /// </summary>
        internal static string mailxml_base_16_0 {
            get {
                return ResourceManager.GetString("mailxml_base_16_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_id_16_0.
        /// </summary>
        internal static string mailxml_id_16_0 {
            get {
                return ResourceManager.GetString("mailxml_id_16_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the MailXML schema mailxml_tm_16_0.
        /// </summary>
        internal static string mailxml_tm_16_0 {
            get {
                return ResourceManager.GetString("mailxml_tm_16_0", resourceCulture);
            }
        }
    }
}
