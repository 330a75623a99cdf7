using System;
using System.Linq;
using daltebex.Shasta.Framework;
using wbXMLRequest;

namespace pritaTiaOwnerApi.Helpers
{
    public static class Extensions
    {
        /// <summary>
        /// this will convert the API data bits to the service dto data bits
        /// </summary>
        /// <param name="source">
        /// the source request object
        /// </param>
        /// <returns>
        /// this is the service dto request as seen from the service level
        /// </returns>
        public static APIMailOwnerSyncRequest ToDto(this APIMailOwnerSyncRequestType source)
        {
            var destination = new APIMailOwnerSyncRequest()
            {
                RequestValue = source.RequestValue,
            };


            // Parsing is case-sensitive and also accepts numeric strings. A numeric string outside
            // the defined values parses without error, while null or an unknown name throws.
            var mosrt = (MailOwnerSyncRequestType)Enum.Parse(typeof(MailOwnerSyncRequestType), source.RequestApiType);

            destination.RequestApiType = (int)mosrt;

            return destination;
        }
    }
}
