using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Configuration;
using System.Globalization;
using daltebex.DABOX.DAL.UtilityApps.MailProfitsCalculator;
using daltebex.DABOX.Properties;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailProfitsCalculator
{
  /// <summary>
  /// This is the data access layer for this application
  /// the need of a layer for this application was discovered
  /// at a very later development stage. It is serving 
  /// as a collection point to abstract away data manipulation
  /// taking place in UI based controls. 
  /// User has the ability to open a worksheet, 
  /// delete a worksheet.. saving a worksheet as a 
  /// different name.. 
  /// all require this layer in order to manipulate
  /// these things.
  /// </summary>
  public class MailProfitsCalculatorDAL
  {
    #region private vars
    private string Xml_DataPath = String.Empty;
    private MailProfitsCalculatorDataSet _ds = new MailProfitsCalculatorDataSet();
    private string[,] _ciDefText = new string[7, 9];
    private const string valueNameLastWS = "MPC_Last loaded worksheet";
    private const int nDEFPageName = 0, 
      nDEFItemName = 1, 
      nDEFItemText = 2;
    #endregion
    /// <summary>
    /// Constructor creates default items if a previously
    /// existing data file is not available... 
    /// </summary>
    /// <param name="pathToDataFiles"></param>
    public MailProfitsCalculatorDAL(string pathToDataFiles)
    {
      // prepare data path for xml storage...
      Xml_DataPath = pathToDataFiles;
      // Every file path below is built by plain concatenation, so the folder must end in a
      // backslash.
      if (!Xml_DataPath.EndsWith("\\"))
      {
        Xml_DataPath += "\\";
      }
      if (Directory.Exists(Xml_DataPath) == false)
      {
        // Stays empty on success; only a non-empty message means a catch ran and is shown.
        string message = String.Empty;
        try
        {
          Directory.CreateDirectory(Xml_DataPath);
        }
        catch (PathTooLongException ptle)
        {
          message = String.Format(CultureInfo.CurrentCulture,
            DALText.RSXDAL_PathTooLongException +
            " Original exception message: {0}", ptle.Message);
        }
        catch (IOException ioe)
        {
          // The format string has two arguments; the path fills {0} inside the resource text and
          // the exception message fills {1}.
          message = String.Format(CultureInfo.CurrentCulture,
            DALText.RSXDAL_IOExceptionDIR +
            " Original exception message: {1}", Xml_DataPath, ioe.Message);
        }
        catch (UnauthorizedAccessException uaec)
        {
          message = String.Format(CultureInfo.CurrentCulture,
            DALText.RSXDAL_UnauthorizedAccessException +
            " Original exception message: {0}", uaec.Message);
        }
        finally
        {
          if (message.Length > 0)
          {
            MessageBox.Show(message);
          }
        }
      }
      // Checked again because creation may have failed; worksheets are only read when the folder
      // now exists.
      if (Directory.Exists(Xml_DataPath))
      {
        GetAllWorksheets();
      }
      // Default text is loaded whether or not the folder exists, so cost item labels stay
      // available.
      PrepareItemDefaultText();
      // These handlers use _ds, so they can only be attached once it has been created.
      _ds.MPCWorkSheet.ColumnChanged += new DataColumnChangeEventHandler(MPCWorkSheet_ColumnChanged);
      _ds.MPCWorkSheet.ColumnChanging += new DataColumnChangeEventHandler(MPCWorkSheet_ColumnChanging);
    }
    private void PrepareItemDefaultText()
    {
      using (StringReader stringReader = new StringReader(DALText.initItemDefaults))
      {
        string lineData = stringReader.ReadLine();

        while (lineData != null)
        {
          // Each line is "page;item index;text"; the page name must parse as an MPCPages member
          // and the index must fit the 7 by 9 table or an exception is thrown.
          string[] data = lineData.Split(";".ToCharArray());
          _ciDefText[(int)(MPCPages)Enum.Parse(typeof(MPCPages),data[nDEFPageName].Trim()),
            Int32.Parse(data[nDEFItemName].Trim())] = data[nDEFItemText].Trim();

          lineData = stringReader.ReadLine();
        }
      }
    }
    private void MPCWorkSheet_ColumnChanging(object sender, DataColumnChangeEventArgs e)
    {
      // Null proposed values in string columns become empty strings, so later code reading names
      // never sees null.
      if (e.Column.DataType == typeof(string))
      {
        if (e.ProposedValue == null)
        {
          e.ProposedValue = String.Empty;
        }
      }
    }
    private void MPCWorkSheet_ColumnChanged(object sender, DataColumnChangeEventArgs e)
    {
      if (e.Column.ColumnName == "WorksheetName")
      {
        MailProfitsCalculatorDataSet.MPCWorkSheetRow dr = e.Row as MailProfitsCalculatorDataSet.MPCWorkSheetRow;
        // A newly added row has no Original version, so renaming a row that was never accepted
        // writes no file here.
        if (dr.HasVersion(DataRowVersion.Original))
        {
          string oldName = dr["WorksheetName", DataRowVersion.Original] as string;
          if (oldName != (string)e.ProposedValue)
          {
            // Accepting first makes the new name the original, so the copy written below is not a
            // pending change.
            dr.AcceptChanges();
            // The worksheet is written under the new name and the old file then removed; the name is
            // also the file name, so it must be valid in a path.
            string oldWSPath = Xml_DataPath + "WS_" + oldName + ".xml";
            string newWSPath = Xml_DataPath + "WS_" + e.ProposedValue + ".xml";
            GetOneWorksheet(dr).WriteXml(newWSPath);
            if (File.Exists(oldWSPath) && !String.Equals(oldWSPath, newWSPath, StringComparison.OrdinalIgnoreCase))
            {
              File.Delete(oldWSPath);
            }
            WorksheetNameChanged.Invoke(this, new WSNameArgs(dr.MPCWorkSheetID, e.ProposedValue as string));
          }
        }
      }
    }
    /// <summary>
    /// Helper method to return a list of file names
    /// matching a pattern,
    /// used to retrieve all worksheet files from the pre-specified 
    /// directory when user first starts this application.
    /// </summary>
    /// <param name="DataPath">Which directory to look at</param>
    /// <param name="Pattern">Pattern to use as a filter</param>
    /// <param name="IncludeFullPath">includes full path name if TRUE, 
    /// file name only if FALSE</param>
    /// <returns>array of string where each element is a file name</returns>
    private string[] GetFilesByPattern(ref string DataPath, string Pattern, 
      bool IncludeFullPath)
    {
      if (String.IsNullOrEmpty(DataPath))
      {
        DataPath = Xml_DataPath;
      }
      // Validators throw on an invalid value; a bad folder falls back to the data path and a bad
      // pattern to "*.*".
      StringValidator sValidator =
        new StringValidator(1, 255,
        " ~!@#$%^&*<>()[]{}/;'\"|\\");
      StringValidator pValidator =
          new StringValidator(1, 60,
          " ~!@#$%^&()[]{}/;'\"|\\");
      try
      {
        sValidator.Validate(DataPath);
      }
      catch
      {
        DataPath = Xml_DataPath;
      }
      try
      {
        pValidator.Validate(Pattern);
      }
      catch
      {
        Pattern = "*.*";
      }
      string[] fileNames = Directory.GetFiles(DataPath, Pattern);
      if (IncludeFullPath == false)
      {
        for (int i = 0; i < fileNames.Length; i++)
        {
          fileNames[i] = Path.GetFileName(fileNames[i]);
        }
      }
      return fileNames;
    }
    private void GetAllWorksheets()
    {
      // Every "WS_*.xml" file is merged into one data set, and AcceptChanges marks the loaded rows
      // as unchanged.
      _ds = new MailProfitsCalculatorDataSet();
      foreach (string fileName in GetFilesByPattern(ref Xml_DataPath, 
        "WS_*.xml", true))
      {
        _ds.ReadXml(fileName);
      }
      _ds.AcceptChanges();
    }
    public string GetCostItemDefaultText(int x, int y)
    {
     // Only upper bounds are checked; a negative index still throws.
     if (x > _ciDefText.GetUpperBound(0) ||
       y > _ciDefText.GetUpperBound(1))
      {
        return string.Empty;
      }
      return _ciDefText[x, y];
    }
    /// <summary>
    /// Returns the data set that this UI control
    /// should be looking at!
    /// </summary>
    public MailProfitsCalculatorDataSet MainDataSet
    {
      get { return _ds; }
    }
    /// <summary>
    /// Identifies the worksheet that user was last working on
    /// this helps speed up finding the data to be displayed at 
    /// startup.
    /// </summary>
    public int LastWorksheet
    {
      get { return Settings.Default.MPCLastWorksheet; }
      set
      {
        Settings.Default.MPCLastWorksheet = value;
        // Saved immediately so the value survives a crash before shutdown.
        Settings.Default.Save();
      }
    }
    /// <summary>
    /// Inserts a what appears to be a blank worksheet
    /// in the Worksheets list at bottom.
    /// </summary>
    public void InsertWS()
    {
      // Accepting pending edits first means GetChanges below returns only the new worksheet and
      // its cost items.
      _ds.AcceptChanges();
      MailProfitsCalculatorDataSet.MPCWorkSheetRow
        newRow = _ds.MPCWorkSheet.NewMPCWorkSheetRow();

      newRow.WorksheetName = GetLatestName();
      // New worksheets are shown on the report by default.
      newRow.IsShownOnReport = 1;
      _ds.MPCWorkSheet.AddMPCWorkSheetRow(newRow);
      PopulateWorksheet(newRow);
      (_ds.GetChanges() as 
        MailProfitsCalculatorDataSet).WriteXml(Xml_DataPath + "WS_" + newRow.WorksheetName + ".xml");
      _ds.AcceptChanges();
    }
    private void PopulateWorksheet(MailProfitsCalculatorDataSet.MPCWorkSheetRow parent)
    {
      // Each new worksheet gets one cost item per default text line, enabled and with a zero
      // result.
      using (StringReader stringReader = new StringReader(DALText.initItemDefaults))
      {
        string lineData = stringReader.ReadLine();

        while (lineData != null)
        {
          string[] data = lineData.Split(";".ToCharArray());
          MailProfitsCalculatorDataSet.MPCCostItemRow row = _ds.MPCCostItem.NewMPCCostItemRow();
          row.PageIndex = (int)(MPCPages)Enum.Parse(typeof(MPCPages),
            data[nDEFPageName].Trim());
          row.CostItemIndex = Int32.Parse(data[nDEFItemName].Trim());
          row.DisplayText = data[nDEFItemText].Trim();
          row.MPCWorkSheetID = parent.MPCWorkSheetID;
          row.IsDisabled = 0;
          row.ResultValue = 0.0M;
          _ds.MPCCostItem.AddMPCCostItemRow(row);
          lineData = stringReader.ReadLine();
        }
      }
    }
    /// <summary>
    /// Finds the highest number after "Default" and adds one; with "Default1" and "Default3" the
    /// result is "Default4". Names whose suffix does not parse are ignored.
    /// </summary>
    private string GetLatestName()
    {
      int highestNumber = 0;
      foreach (DataRow row in _ds.MPCWorkSheet.Select("WorksheetName LIKE 'Default%'", "WorksheetName DESC"))
      {
        int hereNumber;
        if (Int32.TryParse(((MailProfitsCalculatorDataSet.MPCWorkSheetRow)row).WorksheetName.ToLower().Replace("default", ""), out hereNumber))
        {
          highestNumber = Math.Max(highestNumber, hereNumber);
        }
      }
      return "Default" + (highestNumber + 1).ToString();
    }
    /// <summary>
    /// Remove this worksheet from file system
    /// and also remove it from the list!
    /// </summary>
    /// <param name="wsRow">Worksheet to be deleted</param>
    public void Delete(MailProfitsCalculatorDataSet.MPCWorkSheetRow wsRow)
    {
      string wsFileName = Xml_DataPath + "WS_" + wsRow.WorksheetName + ".xml";
      if (File.Exists(wsFileName))
      {
        File.Delete(wsFileName);
      }
      wsRow.Delete();
      _ds.AcceptChanges();
    }
    /// <summary>
    /// Saves this given worksheet into a file system
    /// </summary>
    /// <param name="wsRow">the worksheet to be saved</param>
    public void Save(MailProfitsCalculatorDataSet.MPCWorkSheetRow wsRow)
    {
      string wsFileName = Xml_DataPath + "WS_" + wsRow.WorksheetName + ".xml";
      GetOneWorksheet(wsRow).WriteXml(wsFileName);
    }
    /// <summary>
    /// Creates a new worksheet - with data taken from the active one
    /// </summary>
    /// <param name="wsRow">Worksheet to be saved</param>
    public void CreateACopy(MailProfitsCalculatorDataSet.MPCWorkSheetRow wsRow)
    {
      // The source is written to disk first so its current edits are not lost.
      Save(wsRow);
      MailProfitsCalculatorDataSet.MPCWorkSheetRow newRow = _ds.MPCWorkSheet.NewMPCWorkSheetRow();
      // copy the contents of the child over to the child node.
      foreach (DataColumn dc in _ds.MPCWorkSheet.Columns)
      {
        // Unique columns are skipped so the new row receives its own key.
        if (dc.Unique == false) // this is an auto increment key !
        {
          newRow[dc.ColumnName] = wsRow[dc.ColumnName];
        }
      }
      // Names are limited to 50 characters; a 48-character name gives a 56-character copy name,
      // which is cut to 50.
      if (("Copy of " + newRow.WorksheetName).Length > 50)
      {
        newRow.WorksheetName =
        ("Copy of " + newRow.WorksheetName).Remove(50);
      }
      else
      {
        newRow.WorksheetName =
        "Copy of " + newRow.WorksheetName;
      }
      _ds.MPCWorkSheet.AddMPCWorkSheetRow(newRow);
      // Uses the first child relation to reach the cost items; they are moved to the new
      // worksheet's ID after copying.
      foreach (MailProfitsCalculatorDataSet.MPCCostItemRow childItem in wsRow.GetChildRows(_ds.MPCWorkSheet.ChildRelations[0]))
      {
        MailProfitsCalculatorDataSet.MPCCostItemRow newChild = _ds.MPCCostItem.NewMPCCostItemRow();
        foreach (DataColumn dc in _ds.MPCCostItem.Columns)
        {
          if (dc.Unique == false) // this is an auto increment key !
          {
            newChild[dc.ColumnName] = childItem[dc.ColumnName];
          }
        }
        newChild.MPCWorkSheetID = newRow.MPCWorkSheetID;
        _ds.MPCCostItem.AddMPCCostItemRow(newChild);
      }
      // The copy is only in memory; it gets no file until saved.
      _ds.AcceptChanges();
    }
    /// <summary>
    /// Given a work sheet (meaning with ID) this utility
    /// returns a dataset that only contains this worksheet
    /// </summary>
    /// <param name="wsRow">Row containing info for a 
    /// specific worksheet to be returned</param>
    /// <returns>
    /// Dataset containing this specific one worksheet which is 
    /// a copy from the full data
    /// </returns>
    public MailProfitsCalculatorDataSet GetOneWorksheet(MailProfitsCalculatorDataSet.MPCWorkSheetRow wsRow)
    {
      // Works on a copy so deleting the other worksheets leaves the main data set untouched.
      MailProfitsCalculatorDataSet ds = _ds.Copy() as MailProfitsCalculatorDataSet;
      ds.AcceptChanges();
      foreach (MailProfitsCalculatorDataSet.MPCWorkSheetRow wrks
        in ds.MPCWorkSheet.Rows)
      {
        if (wrks.MPCWorkSheetID != wsRow.MPCWorkSheetID)
        {
          wrks.Delete();
        }
      }
      // Accepting removes the deleted rows, leaving only the requested worksheet to be written
      // out.
      ds.AcceptChanges();
      return ds;
    }
    public event WorkSheetNameChangedHandler WorksheetNameChanged;
  }
}
