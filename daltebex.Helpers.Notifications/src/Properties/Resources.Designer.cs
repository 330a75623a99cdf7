namespace daltebex.Helpers.Notifications.Properties {
    // Strongly-typed resource class for Resources.resx (strings only).
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("daltebex.Helpers.Notifications.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        internal static string InvalidEmailAddress {
            get { return ResourceManager.GetString("InvalidEmailAddress", resourceCulture); }
        }
        internal static string NoEmailRecipients {
            get { return ResourceManager.GetString("NoEmailRecipients", resourceCulture); }
        }
    }
}
