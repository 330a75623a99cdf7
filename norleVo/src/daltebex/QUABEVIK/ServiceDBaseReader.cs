/*
 * Handles a dBase reader request from a wbNPS root. Under an instance lock it opens the requested
 * DBF file, exports its data in the requested output type to the given folder, and stores the
 * returned output file name in a new response. Any exception becomes aRoot.Exception with no
 * response attached, and a null request returns the root unchanged.
 */
using System;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServiceDBaseReader
  {
    // class level object that makes all calls to requests thread safe
    private readonly object _threadLocker = new object();

    /// <summary>
    /// Execute call
    /// </summary>
    /// <param name="aRoot"></param>
    /// <returns></returns>
    public wbNPS Run(wbNPS aRoot)
    {
      lock (_threadLocker)
      {
        var iDBaseReader = aRoot.DBaseReader;

        var iDBaseReaderReq = iDBaseReader.DBaseReaderRequest;

        if (iDBaseReaderReq != null)
        {
          try
          {
            DBaseReader reader = new DBaseReader();
            // OutputType must name a DBaseReader.ExportType member exactly, because this
            // Enum.Parse overload is case-sensitive; an unknown name throws before the file is
            // opened.
            var outputType = (DBaseReader.ExportType)Enum.Parse(typeof(DBaseReader.ExportType), iDBaseReaderReq.OutputType);

            reader.OpenDBaseDBF(iDBaseReaderReq.InputDBFilePath);

            var oDBaseReader = new wbNPS.DBaseReaderLocalType.DBaseReaderResponseLocalType();

            oDBaseReader.OutputFileName = reader.ExportData(outputType, iDBaseReaderReq.OutputFolder);

            iDBaseReader.DBaseReaderResponse = oDBaseReader;
          }
          catch (Exception ex)
          {
            aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
            return aRoot;
          }
        }
      }
      return aRoot;
    }
  }
}
