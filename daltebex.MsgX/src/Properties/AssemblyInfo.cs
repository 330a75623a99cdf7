using System.Runtime.CompilerServices;

// GeneralResources is generated internal; the parts that read its strings are separate assemblies.
[assembly: InternalsVisibleTo("daltebex.CommonX")]
[assembly: InternalsVisibleTo("daltebex.UtilX")]
[assembly: InternalsVisibleTo("daltebex.DABOEF")]
[assembly: InternalsVisibleTo("daltebex.DABOX")]
[assembly: InternalsVisibleTo("daltebex.DvMX")]
[assembly: InternalsVisibleTo("daltebex.EnterpriseInformationService")]
[assembly: InternalsVisibleTo("daltebex.RPTX")]
[assembly: InternalsVisibleTo("norleVo")]
[assembly: InternalsVisibleTo("Backend.Tests")]
