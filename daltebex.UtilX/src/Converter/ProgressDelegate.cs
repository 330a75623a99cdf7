/*
 * Declares the handler signature for progress notifications that carry a ProgressEventArgs.
 */
namespace daltebex.UtilX.Converter
{
    public delegate void ProgressDelegate( object sender,ProgressEventArgs e );
}
