/*
 * Binds the WBIMDTrays input table to WBIMDtray rows; Run loads trays into its final table.
 */
using daltebex.DABOEF;
using daltebex.DABOX;
using daltebex.DABOX.MailDatCore;

namespace daltebex.DABOEF
{
    public class WBIMDTraysTable : InputTableBase
    {
       
        public WBIMDTraysTable() : base("WBIMDTrays", typeof(WBIMDtray)) 
        {
        }

    }

}
