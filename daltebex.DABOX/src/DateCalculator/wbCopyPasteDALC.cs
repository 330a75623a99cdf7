using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using daltebex.DABOX.DateCalculator.DataSets;

namespace daltebex.DABOX.DateCalculator
{
  /// <summary>
  /// Provides access for creating, saving and loading 
  /// buffer, named, and historical dates for this application.
  /// </summary>
  public sealed class wbCopyPasteDALC : DataAccessLayerBase
  {
    #region Singleton Implementation Routines
    
    /// <summary>
    /// Created lazily by GetInstance; the constructor is private so no other instance can exist.
    /// </summary>
    private static wbCopyPasteDALC _Instance = null;
    private static object _syncLock = new Object();

    /// <summary>
    /// The DateCalculator folder under the user's application data is created if needed, and the
    /// path keeps a trailing backslash for concatenation.
    /// </summary>
    private wbCopyPasteDALC()
    {
      DirectoryInfo dirInfo = 
        new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
      DirectoryInfo files = dirInfo.CreateSubdirectory("DateCalculator");
      m_XmlDataPath = files.FullName + "\\";
    }

    public daltebex.DABOX.DateCalculator.DataSets.CopyPasteDataSet dsCopyPaste
    {
      get { return m_dsCopyPaste; }
      set { m_dsCopyPaste = value; }
    }
    public daltebex.DABOX.DateCalculator.DataSets.CopyPasteDataSet.dtDateBufferRow rowDateBuffer
    {
      get { return m_rowCopyPaste; }
    }
    public daltebex.DABOX.DateCalculator.DataSets.CopyPasteDataSet.dtHistoricalDatesRow rowHistoricalDate
    {
      get { return m_rowHistorical; }
    }
    public daltebex.DABOX.DateCalculator.DataSets.CopyPasteDataSet.dtNamedDatesRow rowNamedDates
    {
      get { return m_rowNamedDates; }
    }
    #endregion
    #region methods
    /// <summary>
    /// Initiates a single instance of the data access layer
    /// </summary>
    /// <returns>
    /// Returns a reference to this (single instance) of this data access layer
    /// </returns>
    public static wbCopyPasteDALC GetInstance()
    {
      // Checked again inside the lock so two threads arriving together still create only one
      // instance.
      if (_Instance == null)
      {
        lock (_syncLock)
        {
          if (_Instance == null)
          {
            _Instance = new wbCopyPasteDALC();
          }
        }
      }
      return _Instance;
    }
    
    /// <summary>
    /// Creates the date buffer row holding the given date
    /// </summary>
    public void CreateDateBuffer(CopyPasteDataSet.dtDateBufferDataTable Table
      ,DateTime Buffer)
    {
      // Failures are shown to the user and swallowed; m_rowCopyPaste is then not set.
      try
      {
        CopyPasteDataSet.dtDateBufferRow row;

        row = Table.NewdtDateBufferRow();
        row.DateResult = Buffer;
        Table.Rows.Add(row);
        dsCopyPaste.AcceptChanges();
        m_rowCopyPaste = row;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    /// <summary>
    /// Saves the buffered date for the next paste to use.
    /// </summary>
    public void SaveDateBuffer(DateTime m_BufferDateFromUI)
    {
      // Needs CreateDateBuffer to have run first, since the buffer row must already exist.
      m_rowCopyPaste.DateResult = m_BufferDateFromUI;
      m_dsCopyPaste.dtDateBuffer.AcceptChanges();

    }
    /// <summary>
    /// Creates a named date within the database
    /// </summary>
    public void CreateNamedDates(CopyPasteDataSet.dtNamedDatesDataTable m_dtNamedDates
      ,string m_NameOfTheDate
      ,DateTime m_BufferDateFromUI)
    {
      try
      {
        // A named date also becomes the copied date, before the named row is added.
        SaveDateBuffer( m_BufferDateFromUI);
        CopyPasteDataSet.dtNamedDatesRow row;
        
        row = m_dtNamedDates.NewdtNamedDatesRow();
        row.NamedDate = (DateTime)m_BufferDateFromUI;
        row.Description = m_NameOfTheDate;
        m_dtNamedDates.Rows.Add(row);
        dsCopyPaste.AcceptChanges();
        m_rowNamedDates = row;
      }
      catch (Exception ex)
      {
       MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Saves the XML data to hard disk XML file.
    /// </summary>
    public void SaveDataToDisk()
    {
      // Each table is written to its own file and errors are reported separately, so one failed
      // write does not stop the other.
      string sFile;
      //Save the named dates grid contents
      DataTable dt_NamedDate = m_dsCopyPaste.Tables["dtNamedDates"];

      sFile = m_XmlDataPath + "dtNamedDates.xml";
      try
      {
        dt_NamedDate.WriteXml(sFile);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message.ToString(),"Alert");
      }
      
      //Save the historical dates grid contents
      DataTable dt_HistoricalDate = m_dsCopyPaste.Tables["dtHistoricalDates"];

      sFile = m_XmlDataPath + "dtHistoricalDates.xml";
      
      try
      {
        dt_HistoricalDate.WriteXml(sFile);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message.ToString(), "Alert");
      }
    }
    /// <summary>
    /// Loads the XML data from the hard disk
    /// </summary>
    public void LoadDataFromDisk()
    {
      string sFile;
      sFile = m_XmlDataPath + "dtNamedDates.xml";
      
      //Loading the named dates grid contents
      DataTable dt_NamedDate = m_dsCopyPaste.Tables["dtNamedDates"];

      // A missing file leaves the table as it was.
      if (File.Exists(sFile))
      {
        dt_NamedDate.ReadXml(sFile);
      }
      
      //Loading the historical dates grid contents
      DataTable dt_HistoricalDate = m_dsCopyPaste.Tables["dtHistoricalDates"];

      sFile = m_XmlDataPath + "dtHistoricalDates.xml";
      
      if (File.Exists(sFile))
      {
        dt_HistoricalDate.ReadXml(sFile);
      }
      // The preset list is loaded only when no historical dates came from disk, so user edits to
      // the saved list are kept.
      if (dt_HistoricalDate.Rows.Count == 0)
      {
        HistoricalDatesInitialLoad();
      }
    }
    /// <summary>
    /// Gets the current buffer within the database, our memory
    /// if you will
    /// </summary>
    /// <param name="Result">The date result</param>
    public void GetDateFromMemory(out DateTime Result)
    {
      Result = m_rowCopyPaste.DateResult;
    }
    /// <summary>
    /// out date format to get the currently selected 
    /// historical date.
    /// </summary>
    /// <param name="Result"></param>
    public void GetHistoricalDate(out DateTime Result)
    {
      // Returns DateTime.MinValue when no historical date has been selected.
      if (!(m_rowHistorical is null))
      {
        Result = (DateTime)m_rowHistorical.HistoricalDate;
      }
      else
      {
        Result = DateTime.MinValue;
      }
    }
    /// <summary>
    /// out date format to get the currently selected 
    /// named date.
    /// </summary>
    /// <param name="Result"></param>
    public void GetNamedDate(out DateTime Result)
    {
      // Returns DateTime.MinValue when no named date has been selected.
      if (!(m_rowNamedDates is null))
      {
        Result = (DateTime)m_rowNamedDates.NamedDate;
      }
      else
      {
        Result = DateTime.MinValue;
      }
    }
    /// <summary>
    /// Selects different rows according 
    /// to the input index.
    /// </summary>
    /// <param name="idx">row index to select</param>
    /// <param name="DataMember">table name "dtHistoricalDates" or "dtNamedDates"</param>
    public void SetSelectedRowByIndex(int idx, string DataMember)
    {
      // Any other table name leaves both selections unchanged; an out-of-range index throws.
      if (DataMember == "dtHistoricalDates")
      {
        m_rowHistorical = (CopyPasteDataSet.dtHistoricalDatesRow)m_dsCopyPaste.dtHistoricalDates.Rows[idx];
      }
      if (DataMember == "dtNamedDates")
      {
        m_rowNamedDates = (CopyPasteDataSet.dtNamedDatesRow)m_dsCopyPaste.dtNamedDates.Rows[idx];
      }
    }
    public void DeleteNamedDateByIndex(int idx)
    {
      // Accepting at once removes the row, so later indexes shift down by one.
      m_dsCopyPaste.dtNamedDates.Rows[idx].Delete();
      m_dsCopyPaste.dtNamedDates.AcceptChanges();
      if (m_rowNamedDates != null && m_rowNamedDates.RowState == DataRowState.Detached)
        m_rowNamedDates = null;
    }

    #endregion
    #region Dispose
    protected override void Dispose(bool Disposing)
    {
      // Disposing writes named and historical dates to disk; the date buffer is not written.
      this.SaveDataToDisk();
    }
    #endregion
    #region private methods
    private void HistoricalDatesInitialLoad()
    {
      CopyPasteDataSet.dtHistoricalDatesDataTable dt =
        (CopyPasteDataSet.dtHistoricalDatesDataTable)m_dsCopyPaste.Tables["dtHistoricalDates"];
      //comma separated, with one row per line
      using (StringReader fileReader = new StringReader(DALText.initHistoricalDates))
      {
        string lineData = fileReader.ReadLine();
        while (lineData != null)
        {
          // Each line is "year,month,day,description"; the description must contain no comma.
          string[] data = lineData.Split(",".ToCharArray());
          CopyPasteDataSet.dtHistoricalDatesRow row = dt.NewdtHistoricalDatesRow();
          row.Description = data[3];
          // The parts are joined with dashes and parsed under the current culture.
          row.HistoricalDate = Convert.ToDateTime(data[0] + "-" + data[1] + "-" + data[2]);
          dt.Rows.Add(row);
          lineData = fileReader.ReadLine();
        }
        m_dsCopyPaste.AcceptChanges();
      }

    }
    #endregion
    #region member variables
    private const int nYear = 0;
    private const int nMonth = 1;
    private const int nDay = 2;
    private const int nDescription = 3;
    private string m_XmlDataPath;
    private CopyPasteDataSet m_dsCopyPaste;
    private CopyPasteDataSet.dtDateBufferRow m_rowCopyPaste;
    private CopyPasteDataSet.dtHistoricalDatesRow m_rowHistorical;
    private CopyPasteDataSet.dtNamedDatesRow m_rowNamedDates;
    #endregion
  }
}
