using System;

namespace daltebex.DABOX.MailProfitsCalculator
{
  /// <summary>
  /// Provides information for receiving party,
  /// such as MPCMain form, which specific worksheet
  /// name has changed.
  /// </summary>
  public class WSNameArgs : System.EventArgs
  {
    #region private fields
    /// <summary>
    /// Both values are fixed at construction and exposed read-only, so one instance describes
    /// exactly one rename.
    /// </summary>
    private int _wsID;
    private string _wsName;
    #endregion
    /// <summary>
    /// Creates a new set of worksheet name arguments.
    /// </summary>
    /// <param name="id">Worksheet ID</param>
    /// <param name="name">Worksheet Name</param>
    public WSNameArgs(int id, string name)
    {
      _wsID = id; _wsName = name;
    }
    /// <summary>
    /// The worksheet identification number
    /// </summary>
    public int WorkSheetID
    {
      get { return _wsID; }
    }
    /// <summary>
    /// The worksheet name, the actual file name 
    /// that is saved for this worksheet
    /// </summary>
    public string WorkSheetName
    {
      // This is the bare name without the "WS_" prefix or ".xml" extension that the data layer
      // adds when building the file path.
      get { return _wsName; }
    }
  }
}
