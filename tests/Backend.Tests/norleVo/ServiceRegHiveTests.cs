/*
 * Round-trip tests for the RegHive service. Each test stores a setting with
 * REGHIVE_PUTSETTINGREQUEST and reads it back with REGHIVE_GETSETTINGREQUEST. Both requests carry
 * the same five key elements and run inside one SqlServer.Use scope.
 */
using System.Xml.Linq;
using daltebex.QUABEVIK;
using Xunit;

namespace Backend.Tests.NorleVoTests
{
    public class ServiceRegHiveTests
    {
        [Fact]
        public void StoredSettingIsReadBack()
        {
            const string key = "<SourceDataLocation>norleVo</SourceDataLocation><IsPrivate>true</IsPrivate><UniqueMachineID>HIVE-TEST</UniqueMachineID><Section>Printer</Section><SettingName>Tray</SettingName>";
            using (SqlServer.Use())
            {
                // The update carries OnUpdateAutoCreate, so the test does not depend on the
                // setting existing beforehand.
                var put = XElement.Parse(Program.Dispatch("<wbNPS><RegHive><ServiceRequested>REGHIVE_PUTSETTINGREQUEST</ServiceRequested><PutSettingsRequest><CRUDAction>update</CRUDAction>" +
                    key + "<SettingValue>2</SettingValue><OnUpdateAutoCreate>true</OnUpdateAutoCreate></PutSettingsRequest></RegHive></wbNPS>"));
                // A failed put would show up as an Exception element on the reply root.
                Assert.Null(put.Element("Exception"));
                var get = XElement.Parse(Program.Dispatch("<wbNPS><RegHive><ServiceRequested>REGHIVE_GETSETTINGREQUEST</ServiceRequested><GetSettingsRequest>" + key + "</GetSettingsRequest></RegHive></wbNPS>"));
                // The get reply nests its values under RegHive and GetSettingsResponse. The put
                // reply was checked at its root.
                var setting = get.Element("RegHive").Element("GetSettingsResponse");
                Assert.Equal("2", (string)setting.Element("SettingValue"));
                Assert.Equal("true", (string)setting.Element("Success"));
            }
        }

        [Fact]
        public void InsertedPublicSettingIsReadBackAsPublic()
        {
            const string key = "<SourceDataLocation>norleVo</SourceDataLocation><IsPrivate>false</IsPrivate><UniqueMachineID>HIVE-TEST</UniqueMachineID><Section>Printer</Section><SettingName>Paper</SettingName>";
            using (SqlServer.Use())
            {
                // This uses the same key shape with IsPrivate false and a different setting name,
                // stored by a plain insert instead of an update.
                var put = XElement.Parse(Program.Dispatch("<wbNPS><RegHive><ServiceRequested>REGHIVE_PUTSETTINGREQUEST</ServiceRequested><PutSettingsRequest><CRUDAction>insert</CRUDAction>" +
                    key + "<SettingValue>A4</SettingValue></PutSettingsRequest></RegHive></wbNPS>"));
                Assert.Null(put.Element("Exception"));
                var get = XElement.Parse(Program.Dispatch("<wbNPS><RegHive><ServiceRequested>REGHIVE_GETSETTINGREQUEST</ServiceRequested><GetSettingsRequest>" + key + "</GetSettingsRequest></RegHive></wbNPS>"));
                Assert.Null(get.Element("Exception"));
                Assert.Equal("A4", (string)get.Element("RegHive").Element("GetSettingsResponse").Element("SettingValue"));
            }
        }
    }
}
