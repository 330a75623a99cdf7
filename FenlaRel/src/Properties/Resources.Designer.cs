namespace FenlaRel.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("FenlaRel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        internal static string DataSuccessfullyApplied {
            get { return ResourceManager.GetString("DataSuccessfullyApplied", resourceCulture); }
        }
        internal static string DownloadFailedManifestOpenError {
            get { return ResourceManager.GetString("DownloadFailedManifestOpenError", resourceCulture); }
        }
        internal static string DownloadFailedUnexpectedError {
            get { return ResourceManager.GetString("DownloadFailedUnexpectedError", resourceCulture); }
        }
        internal static string DownloadFailedWebServiceChunkError {
            get { return ResourceManager.GetString("DownloadFailedWebServiceChunkError", resourceCulture); }
        }
        internal static string DownloadFailedWebServiceInitError {
            get { return ResourceManager.GetString("DownloadFailedWebServiceInitError", resourceCulture); }
        }
        internal static string DownloadFailedZipFileCorrupt {
            get { return ResourceManager.GetString("DownloadFailedZipFileCorrupt", resourceCulture); }
        }
        internal static string DownloadFailedZipFileUnzipError {
            get { return ResourceManager.GetString("DownloadFailedZipFileUnzipError", resourceCulture); }
        }
        internal static string DownloadSuccessful {
            get { return ResourceManager.GetString("DownloadSuccessful", resourceCulture); }
        }
        internal static string MultipleInstancesAreRunning {
            get { return ResourceManager.GetString("MultipleInstancesAreRunning", resourceCulture); }
        }
    }
}
