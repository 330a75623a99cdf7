using System.Reflection;

namespace daltebex.CommonX.Properties
{
    [
    global::System.CodeDom.Compiler.GeneratedCodeAttribute( "System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0" ),
    global::System.Diagnostics.DebuggerNonUserCodeAttribute(),
    global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        internal Resources()
        {}

        [global::System.ComponentModel.EditorBrowsableAttribute( global::System.ComponentModel.EditorBrowsableState.Advanced )]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if( object.ReferenceEquals( Resources.resourceMan, null ) )
                {
                    var temp = new global::System.Resources.ResourceManager(
                        "daltebex.CommonX.Properties.Resources",
                        typeof( Resources ).Assembly
                    );
                    Resources.resourceMan = temp;
                }
                return Resources.resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute( global::System.ComponentModel.EditorBrowsableState.Advanced )]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return Resources.resourceCulture;
            }
            set
            {
                Resources.resourceCulture = value;
            }
        }

        internal static string AccessToRegistryKeyDenied => ResourceManager.GetString( "AccessToRegistryKeyDenied", resourceCulture );

        internal static string InvalidEnumValue => ResourceManager.GetString( "InvalidEnumValue", resourceCulture );

        internal static string NumericOverflow => ResourceManager.GetString( "NumericOverflow", resourceCulture );

        internal static string StringCannotBeEmpty => ResourceManager.GetString( "StringCannotBeEmpty", resourceCulture );

        internal static string StringFormatNotCompatible => ResourceManager.GetString( "StringFormatNotCompatible", resourceCulture );

        internal static string TypeMustInheritFromSymmetricAlgorithm => ResourceManager.GetString( "TypeMustInheritFromSymmetricAlgorithm", resourceCulture );

        internal static string TypeNotCompatible => ResourceManager.GetString( "TypeNotCompatible", resourceCulture );

        internal static string UnableDecryptData => ResourceManager.GetString( "UnableDecryptData", resourceCulture );

        internal static string UnableLoadAlgorithm => ResourceManager.GetString( "UnableLoadAlgorithm", resourceCulture );

        internal static string UnableLoadRegistryKey => ResourceManager.GetString( "UnableLoadRegistryKey", resourceCulture );
    }
}
