namespace daltebex.DABOX
{
    /// <summary>
    /// Printed label texts of the tag fields (resource daltebex.DABOX.TagGeneratorResource, one
    /// string per TagFields name), read through a ResourceManager by TagImageDrawer.
    /// </summary>
    internal class TagGeneratorResource
    {
    }
}
