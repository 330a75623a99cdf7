/*
 * Contract exposing rules, shell instances and used field names, and picking a profile for a
 * fields collection; allowDisabled defaults to false.
 */
using System.Collections.Generic;
using draleRex.Core.Fields;
using draleRex.Core.Operands;

namespace draleRex.Core.Shell
{
    public interface IShellManager
    {
        IEnumerable<draleRex.Core.Rules.Rule> Rules { get; }
        IProfile SelectProfile( FieldsCollection fields, bool allowDisabled = false );
        IEnumerable<ShellInstance> ShellInstances { get; }
        IEnumerable<string> UsedFields { get; }
    }
}
