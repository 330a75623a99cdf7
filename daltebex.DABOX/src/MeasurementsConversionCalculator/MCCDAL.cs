/*
 * Builds a new MCCDataSet on every call by reading the XML text held in DALText.MCCData.
 */
using System.IO;

namespace daltebex.DABOX.MeasurementsConversionCalculator
{
    public class MCCDAL
    {
        public static MCCDataSet GetMCCDataSet()
        {
            MCCDataSet mcdDS = new MCCDataSet();
            StringReader stringReader = new StringReader(DALText.MCCData);

            mcdDS.ReadXml(stringReader);

            return mcdDS;
        }
    }
}
