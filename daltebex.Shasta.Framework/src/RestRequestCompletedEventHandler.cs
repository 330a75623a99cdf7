/*
 * Handler signatures matching the untyped and generic event argument classes respectively.
 */
namespace daltebex.Shasta.Framework
{
   public delegate void RestRequestCompletedEventHandler(object sender, RestRequestCompletedEventArgs e);
   public delegate void RestRequestCompletedEventHandler<T>(object sender, RestRequestCompletedEventArgs<T> e);
}
