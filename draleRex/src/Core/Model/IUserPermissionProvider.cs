/*
 * Contract for reading the permissions of the current user, of a given domain user or of all
 * users, and for saving them.
 */
using System.Collections.Generic;
using daltebex.DABOEF;

namespace draleRex.Core.Model
{
    public interface IUserPermissionProvider
    {
        UserPermissions GetCurrentUserPermissions();
        UserPermissions GetUserPermissions( string domain, string userName );
        void SavePermission( UserPermissions userPermissions );
        IEnumerable<UserPermissions> GetAllUserPermissions();
    }
}
