/*
 * Registers the file handlers, the file manager, the profile types and the profile managers on the
 * kernel. Profile objects are built by factory lambdas that fill UserData from the same kernel.
 * Profiles and profile managers are registered once per ProfileTypeVersion name, and the unnamed
 * bindings supply the defaults.
 */
using draleRex.Core.Model;

namespace draleRex.Core.IoC
{
    public class DRModule : FactoryModule
    {
        public override void Load()
        {
            // Both file bindings are named by extension, so only Get<IFile>(name) with ".zip" or
            // ".hdr" finds them, while the unnamed Get<IFile>() returns null.
            Kernel.Bind<IFile>().To<FileZip>().Named(".zip");
            Kernel.Bind<IFile>().To<FileHdr>().Named(".hdr");

            Kernel.Bind<IFileManager>().To<FileManagerWAM>();
            // Each Get builds a new profile. When UserDataBase is bound as a singleton, as
            // DataModelModule does, all profiles share one UserData instance.
            Kernel.Bind<IProfile>().ToMethod(args =>
                {
                    return new ProfileWAM15292 { UserData = Kernel.Get<UserDataBase>() };
                }).Named(ProfileTypeVersion.Case15292.ToString());
            Kernel.Bind<IProfile>().ToMethod(args =>
            {
                return new ProfileWAM17514 { UserData = Kernel.Get<UserDataBase>() };
            }).Named(ProfileTypeVersion.Task17514.ToString());
            Kernel.Bind<IProfile>().ToMethod(args =>
            {
                return new ProfileWAM { UserData = Kernel.Get<UserDataBase>() };
            }).Named(ProfileTypeVersion.Original.ToString());

            // The concrete profile classes are also bound without a name, so Get<ProfileWAM>() and
            // the like work without a version name.
            Kernel.Bind<ProfileWAM>().ToMethod(args =>
            {
                return new ProfileWAM { UserData = Kernel.Get<UserDataBase>() };
            });
            Kernel.Bind<ProfileWAM17514>().ToMethod(args =>
            {
                return new ProfileWAM17514 { UserData = Kernel.Get<UserDataBase>() };
            });
            Kernel.Bind<ProfileWAM15292>().ToMethod(args =>
            {
                return new ProfileWAM15292 { UserData = Kernel.Get<UserDataBase>() };
            });

            Kernel.Bind<IProfileManager>().To<ProfileManagerWAM15292>().Named(ProfileTypeVersion.Case15292.ToString());

            Kernel.Bind<IProfileManager>().To<ProfileManagerWAM17514>().Named(ProfileTypeVersion.Task17514.ToString());
            Kernel.Bind<IProfileManager>().To<ProfileManagerWAM>().Named(ProfileTypeVersion.Original.ToString());

            // This is the only unnamed IProfileManager binding, so it is what
            // Get<IProfileManager>() returns; the named bindings above are reached only by version
            // name.
            Kernel.Bind<IProfileManager>().To<ProfileManagerMultiVersionWAM>();
        }
    }
}
