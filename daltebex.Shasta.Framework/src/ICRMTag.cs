/*
 * Tag record returned by ICRMProvider.GetTag, which takes the id as a string even though Id here
 * is an int.
 */
namespace daltebex.Shasta.Framework
{
    public interface ICRMTag : ICRMEntity
    {
        int Id { get; set; }
        
        string Name { get; set; }
        
        string Description { get; set; }
        
        int CategoryId { get; set; }
    }
}
