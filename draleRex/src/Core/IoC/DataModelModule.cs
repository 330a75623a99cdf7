/*
 * Registers the user data source as a singleton, loaded from its binary store on the first
 * request.
 */
using draleRex.Core.Model;

namespace draleRex.Core.IoC
{
    public class DataModelModule : FactoryModule
    {
        public override void Load()
        {
            ((FactoryBinder)Kernel.Bind<UserDataBase>()).ToMethod<UserDataByBinary>(context => new UserDataByBinary().Load()).InSingletonScope();
        }
    }
}
