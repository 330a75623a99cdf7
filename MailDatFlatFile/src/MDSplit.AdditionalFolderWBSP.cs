using System.Text.RegularExpressions;
using daltebex.Helpers.Misc;

namespace MailDatFlatFile
{
    public partial class MDSplit : MDProcessBase
    {
        private string GetAdditionalFolderWBSP(string userOptions)
        {
            // The capture stops at the first closing quote, so FN="a" X="b" yields a.
            Match m = RegEx.RegExMatch("FN=\"(?<FolderName>[^\"]+)\"", userOptions);
            if (m.Groups.Count > 0)
            {
                // An unmatched named group gives an empty Value.
                return m.Groups["FolderName"].Value;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
