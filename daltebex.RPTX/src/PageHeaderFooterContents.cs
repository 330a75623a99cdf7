/// <summary>
/// Holds text fields and an instructions-page flag, plus an integer LowerBy that starts at zero and
/// accepts any value unchecked.
/// </summary>
public class PageHeaderFooterContents
{
    public bool hasInstructionsPage;
    public string Info1;
    public string Info2;
    public string PrintedBy;
    public string FormName;
    public string FormVersion;
    private int _lowerBy = 0;
    public int LowerBy
    {
        get
        {
            return _lowerBy;
        }
        set
        {
            _lowerBy = value;
        }
    }
}
