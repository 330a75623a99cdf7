/*
 * Contract for an object holding an observable set of profiles and raising events as profiles are
 * added, removed or changed; ProfileEventHandler is the delegate those events use.
 */
using System.Collections.ObjectModel;

namespace draleRex.Core
{
    /// <summary>
    /// Интерфейс менеджера профилей.
    /// </summary>
    public interface IProfileManager : System.IDisposable
    {
        /// <summary>
        /// The flag is passed at initialization, and the manager itself is returned, so the call
        /// can be chained.
        /// </summary>
        IProfileManager Initialize( bool isAllowedDisabledProfiles );
        void Reinitialize();

        ObservableCollection<IProfile> Profiles { get; }
        string ServerUNCPath { get; }
        string AWAMDataPath { get; }

        bool IsDisabledUpdate { get; set; }

        bool CheckSupported();

        event ProfileEventHandler AddedProfile;
        event ProfileEventHandler RemovedProfile;
        event ProfileEventHandler ChangedProfile;
    }

    public delegate void ProfileEventHandler( object sender, ProfileEventArgs e );
}
