using System.Data.SqlClient;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    #region HDR V1.2.0.1
    public abstract partial class HDR : MailDatTableImportBase
    {
        public partial class v1201 : HDR
        {
            /// <summary>
            /// Version string used to identify the 1201 header layout.
            /// </summary>
            public override string MDVersion { get { return "12-1"; } }

            #region Constructors

            /// <summary>
            /// Only passes its arguments to the base class.
            /// </summary>
            public v1201(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired)
            { }
            #endregion
        }
    }
    #endregion HDR V1.2.0.1
}
