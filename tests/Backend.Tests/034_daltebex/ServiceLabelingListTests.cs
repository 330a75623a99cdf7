using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceLabelingListTests
    {
        [Fact]
        public void LabelingListJobWithoutAServerEndsInTheConnectionError()
        {
            var reply = XElement.Parse(Program.Dispatch("<wbNPS><LL><ServiceRequested>LL_LISTCIN_REQUEST</ServiceRequested><LLListCinRequest><Class>FC</Class></LLListCinRequest></LL></wbNPS>"));
            Assert.StartsWith("Connection to database could not be established.", (string)reply.Element("Exception"));
            Assert.Null(reply.Element("LL").Element("LLListCinResponse"));
        }
    }
}
