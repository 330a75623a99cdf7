/*
 * Heading and footer text areas that differ from TextArea only in their XML element name and
 * default horizontal alignment; headlines also carry a repeat-on-each-page flag, which
 * PageHeadline always turns on.
 */
namespace daltebex.RPTX
{
  public class Headline : TextArea
  {
    protected override string XMLNodeName
    {
      get
      {
        return "Headline";
      }
    }

    public Headline() : base()
    {
      // Sets the field directly so the centred alignment is in place before any caller reads
      // Appearance.
      _appearance                        = new AppearanceAttributes();
      Appearance.HorizontalAlignment     = HAlignment.Center;
    }

    public Headline(string text) : this()
    {
      this.Text = text;
    }

    internal bool RepeatOnEachPage;


    protected override void FillXmlNode(System.Xml.XmlElement node)
    {
      base.FillXmlNode (node);
      // Written as lowercase "true" or "false".
      node.SetAttribute("repeatOnEachPage",this.RepeatOnEachPage.ToString().ToLower());
    }
  }

  public class PageHeadline : Headline
  {
    public PageHeadline(string text) : base(text)
    {
      this.RepeatOnEachPage = true;
    }

    public PageHeadline() : base()
    {
      this.RepeatOnEachPage = true;
    }
  }

  public class Footer : TextArea
  {
    protected override string XMLNodeName
    {
      get
      {
        return "Footer";
      }
    }

    public Footer() : base()
    {
      _appearance = new AppearanceAttributes();
      Appearance.HorizontalAlignment = HAlignment.Left;
    }
  }
}
