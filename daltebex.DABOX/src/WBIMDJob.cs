/*
 * Declares a job class that adds no members to WBIMDJobBase and only supplies a public
 * parameterless constructor.
 */
using System.Web.Services;
using System.Xml.Schema;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;


namespace daltebex.DABOX
{
    public class WBIMDJob : WBIMDJobBase
    {
        public WBIMDJob()
        {

        }

    }
}
