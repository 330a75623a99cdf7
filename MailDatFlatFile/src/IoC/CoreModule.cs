/*
 * Registers the zip and hdr readers as IFile bindings named by extension, so
 * kernel.Get<IFile>(".zip") builds a new FileZip on each call.
 */
using draleRex.Core.Model;
using daltebex.Helpers.Files;
using static draleRex.Core.Model.FileZip;

namespace MailDatFlatFile.IoC
{
    public class CoreModule : FactoryModule
    {
        public override void Load()
        {
            // Archive (.zip file reader)
            Kernel.Bind<IFile>().To<FileZip>().Named(".zip");

            //head(.hdr file reader)
            Kernel.Bind<IFile>().To<FileHdr>().Named(".hdr");


        }
    }
}
