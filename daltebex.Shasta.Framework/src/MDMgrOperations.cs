/*
 * Manager operations with Undefined at -1; the default value is Converter (0), not Undefined.
 */
namespace daltebex.Shasta.Framework
{
    public enum MDMgrOperations
    {
        Undefined = -1,
        Converter = 0,
        Exporter = 1,
        Importer = 2,
        Merger = 3,
        Splitter = 4,
        Validator = 5,
    }

}
