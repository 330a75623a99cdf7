/*
 * Exposes a settable BinaryFormatter.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace daltebex.EnterpriseInformationService.RSM
{
    public interface IFileFormatter
    {
        BinaryFormatter Formatter { get; set; }
    }
}
