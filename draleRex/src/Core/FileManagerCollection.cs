/*
 * Declares an event handler delegate whose arguments carry a GenericEventArgs<T> payload.
 */
using daltebex.Helpers.Misc;

namespace draleRex.Core
{
    public delegate void GenericEventHandler<T>( object sender, GenericEventArgs<T> e ) where T : class;
}
