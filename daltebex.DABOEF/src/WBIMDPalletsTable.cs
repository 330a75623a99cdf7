/*
 * Binds the WBIMDPallets input table to WBIMDpallet rows; Run loads pallets into its final table.
 */
using daltebex.DABOEF;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;

namespace daltebex.DABOEF
{
    public class WBIMDPalletsTable : InputTableBase
    {
        
        public WBIMDPalletsTable() : base("WBIMDPallets", typeof(WBIMDpallet)) 
        {
        }

    }

}
