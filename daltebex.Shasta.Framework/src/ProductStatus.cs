/*
 * Stock states; the default is InStock (0), and Undefined is -1.
 */
namespace daltebex.Shasta.Framework
{
    public enum ProductStatus
    {
        Undefined = -1,
        InStock = 0,
        OutOfStock = 1,
        Discontinued = 2
    }
}
