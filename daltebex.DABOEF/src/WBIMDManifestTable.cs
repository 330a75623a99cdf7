/*
 * Binds the WBIMDManifest table name to WBIMDDetail rows; Run loads detail data into its temp
 * table.
 */
using daltebex.DABOEF;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;

namespace daltebex.DABOEF
{
    public class WBIMDManifestTable : ManifestTableBase
    {
        
        public WBIMDManifestTable() : base("WBIMDManifest", typeof(WBIMDDetail)) 
        {
        }

    }
}
