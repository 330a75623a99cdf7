/*
 * Contract for a rule with id, name, priority, operands and the profile it applies to, plus the
 * ProfileType and RuleState enumerations.
 */
using System.Collections.ObjectModel;
using draleRex.Core.Operands;

namespace draleRex.Core.Rules
{
    public interface IRule
    {
        long Id { get; set; }
        bool IsActive { get; set; }
        ObservableCollection<string> SupportedVersions { get; }

        /// <summary>
        /// Уникальное имя.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Colektion of added operands.
        /// </summary>
        ObservableCollection<OperandBase> Operands { get; }

        /// <summary>
        /// Приоритет при выполнении.
        /// </summary>
        int Priority { get; set; }

        IProfile Profile { get; set; }
        ProfileType ProfileType { get; set; }

        string RejectUNC { get; set; }
    }

    /// <summary>
    /// Explicit values spaced by 100 from Default = 0, so stored numbers stay stable if members are
    /// reordered.
    /// </summary>
    public enum ProfileType
    {
        Default = 0,
        Normal = 100,
        Reject = 200,
        Shadow = 300,
        WorkFlowRuleDefault = 400
    }

    /// <summary>
    /// Incorrect is -1, so sorting by value puts it before Ok and Missed.
    /// </summary>
    public enum RuleState
    {
        Ok = 10,
        Missed = 20,
        Incorrect = -1
    }
}
