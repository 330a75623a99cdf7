/*
 * Describes the container counts carried in a LastTable XML element, read and written by
 * XmlSerializer. Since no property has an XmlElement attribute, each child element takes its
 * property's exact name. Every value stays a string, so the text is copied as it appears and
 * nothing here parses or checks numbers.
 */
using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
	[XmlRoot(ElementName = "LastTable")]
	public class LastTable
	{
		public string NumContainersSacksLoose { get; set; }
		public string NumContainers1FootLetterTraysLoose { get; set; }
		public string NumContainers2FootLetterTraysLoose { get; set; }
		public string NumContainersEMMLetterTraysLoose { get; set; }
		public string NumContainersFlatTraysLoose { get; set; }
		public string NumContainersOther { get; set; }
		public string NumContainersSacksOnPal { get; set; }
		public string NumContainers1FootLetterTraysOnPal { get; set; }
		public string NumContainers2FootLetterTraysOnPal { get; set; }
		public string NumContainersEMMLetterTraysOnPal { get; set; }
		public string NumContainersFlatTraysOnPal { get; set; }
		public string NumContainersPallets { get; set; }
		public string TotalTrays { get; set; }
		public string TotalSacks { get; set; }
		public string NumContainersPalletCaps { get; set; }
		public string NumContainerPalletsOfBundles { get; set; }
		public string NumContainersLgrMailing { get; set; }
	}
}
