/*
 * Lists the alignment kinds, each tagged with Description text. None is -1, so the named kinds
 * start at 0.
 */
using System.ComponentModel;
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;

namespace MailDatFlatFile
{
    public enum Alignment
    {
        [Description("?")]      None = -1,
        [Description("AN")]     AN,
        [Description("N")]      N,
        [Description("Zero Filled AN for Numeric")]    AN_ZeroFillForNumeric,
        [Description("R")]      R,
    }
}
