/*
 * Maps a Parts XML document onto objects: the root holds repeated Part elements, each with totals,
 * an option line and many named tables of priced entry rows, all kept as the XML's strings. When a
 * part's Code is assigned, whether by XmlSerializer or by hand, the part looks up its matching
 * static description in the shared StaticDataHelper.Content. That content must therefore be loaded
 * before any XML is deserialized into these types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace daltebex.RPTX.Statements
{
	[XmlRoot(ElementName = "Parts")]
	public class PartTablePackage
	{
		/// <summary>
		/// XmlElement on the list makes each Part element a direct child of Parts, with no wrapping
		/// list element.
		/// </summary>
		[XmlElement("Part")]
		public List<PartEntityPackage> PartEntitys { get; set; }
	}

	[XmlType("Part")]
	public class PartEntityPackage
	{
		/// <summary>
		/// Backing field for Code; InitStatic reads it, so it must be written before the lookup
		/// runs.
		/// </summary>
		private string _code;
		/// <summary>
		/// Filled by InitStatic from the code lookup. It is also an ordinary serialized property,
		/// and any later Code assignment replaces whatever it held.
		/// </summary>
		public StaticDataPart Part { get; set; }

		public string Code
		{
			get { return _code; }
			// Every assignment, even of the same code or of null, reruns the lookup, so Part
			// follows the latest Code.
			set
			{
				_code = value;
				InitStatic();
			}
		}

		/// <summary>
		/// XmlIgnore means Description and Name are neither read from nor written to the XML.
		/// </summary>
		[XmlIgnore]
		public string Description { get; set; }

		[XmlIgnore]
		public string Name { get; set; }

		/// <summary>
		/// SubTotal and PartTotal share PartTotalPackage, so each holds up to three total values.
		/// </summary>
		[XmlElement("SubTotal")]
		public PartTotalPackage SubTotalItem { get; set; }

		/// <summary>
		/// OptionPackage extends PartTotalPackage, so an Option element can carry the three totals
		/// plus a piece count.
		/// </summary>
		[XmlElement("Option")]
		public OptionPackage OptionItem { get; set; }

		[XmlElement("PartTotal")]
		public PartTotalPackage PartTotalItem { get; set; }

		#region Parts

		/// <summary>
		/// Each table property binds to the element of the same name. A table absent from the XML
		/// leaves its property null, so readers must test before use.
		/// </summary>
		[XmlElement("Packages")]
		public EntriesPackage Packages { get; set; }

		[XmlElement("PackagesSimple")]
		public EntriesPackage PackagesSimple { get; set; }

		[XmlElement("PackagesNon")]
		public EntriesPackage PackagesNon { get; set; }

		[XmlElement("PackagesOver")]
		public EntriesPackage PackagesOver { get; set; }

		[XmlElement("ParcelSelectGroundBalloon")]
		public EntriesPackage ParcelSelectGroundBalloon { get; set; }

        [XmlElement("PackagesEntry")]
        public EntriesPackage PackagesEntry { get; set; }
        [XmlElement("LibraryMail")]
        public EntriesPackage LibraryMail { get; set; }
        [XmlElement("MediaMail")]
        public EntriesPackage MediaMail { get; set; }
        [XmlElement("Table1")]
		public EntriesPackage Table1 { get; set; }

		[XmlElement("Table2")]
		public EntriesPackage Table2 { get; set; }

		[XmlElement("Table3")]
		public EntriesPackage Table3 { get; set; }

		[XmlElement("Table4")]
		public EntriesPackage Table4 { get; set; }

		[XmlElement("Table5")]
		public EntriesPackage Table5 { get; set; }

		[XmlElement("Table6")]
		public EntriesPackage Table6 { get; set; }

		[XmlElement("Table7")]
		public EntriesPackage Table7 { get; set; }

		[XmlElement("Table8")]
		public EntriesPackage Table8 { get; set; }

		[XmlElement("Table9")]
		public EntriesPackage Table9 { get; set; }

		[XmlElement("Table10")]
		public EntriesPackage Table10 { get; set; }

		[XmlElement("Table11")]
		public EntriesPackage Table11 { get; set; }

		[XmlElement("NonpresortedFlats")]
		public EntriesPackage NonpresortedFlats { get; set; }

		[XmlElement("CarrierRouteFlats")]
		public EntriesPackage CarrierRouteFlats { get; set; }

		[XmlElement("CarrierRouteFlatsFss")]
		public EntriesPackage CarrierRouteFlatsFss { get; set; }

		[XmlElement("CarrierRouteFlatsWith")]
		public EntriesPackage CarrierRouteFlatsWith { get; set; }

		[XmlElement("PresortedFlats")]
		public EntriesPackage PresortedFlats { get; set; }

		[XmlElement("NonpresortedParcels")]
		public EntriesPackage NonpresortedParcels { get; set; }

		[XmlElement("CarrierRouteParcels")]
		public EntriesPackage CarrierRouteParcels { get; set; }

		[XmlElement("PresortedParcels")]
		public EntriesPackage PresortedParcels { get; set; }

		[XmlElement("MachinableParcels")]
		public EntriesPackage MachinableParcels { get; set; }

		[XmlElement("IrregularParcels")]
		public EntriesPackage IrregularParcels { get; set; }

		#endregion

		[XmlElement("ExtraServices")]
		public EntriesPackage ExtraServices { get; set; }

		#region part i

		[XmlElement("EntriesLess3Oz")]
		public EntriesPackage EntriesLess3Oz { get; set; }

		[XmlElement("EntriesLess3OzWith")]
		public EntriesPackage EntriesLess3OzWith { get; set; }

		[XmlElement("EntriesLess3OzNon")]
		public EntriesPackage EntriesLess3OzNon { get; set; }

		[XmlElement("EntriesLess3OzNonWith")]
		public EntriesPackage EntriesLess3OzNonWith { get; set; }

		[XmlElement("EntriesOver3Oz")]
		public EntriesPackage EntriesOver3Oz { get; set; }

		[XmlElement("EntriesOver3OzWith")]
		public EntriesPackage EntriesOver3OzWith { get; set; }

		[XmlElement("EntriesOver3OzNon")]
		public EntriesPackage EntriesOver3OzNon { get; set; }

        [XmlElement("EntriesOver3OzNonWith")]
        public EntriesPackage EntriesOver3OzNonWith { get; set; }

        [XmlElement("MarketMail")]
        public EntriesPackage MarketMail { get; set; }

		[XmlElement("RpnTable")]
		public EntriesPackage RpnTable { get; set; }

		[XmlElement("Parcels")]
		public EntriesPackage Parcels { get; set; }

		[XmlElement("PalletFee")]
		public EntriesPackage PalletFee { get; set; }

		[XmlElement("Carton")]
		public EntriesPackage Carton { get; set; }

		[XmlElement("EntriesLess3OzShort")]
		public EntriesPackage EntriesLess3OzShort{ get; set; }

        [XmlElement("EntriesLess3OzNonShort")]
        public EntriesPackage EntriesLess3OzNonShort { get; set; }

        [XmlElement("EntriesOver3OzShort")]
        public EntriesPackage EntriesOver3OzShort { get; set; }


		#endregion

		private void InitStatic()
		{
			// Takes the first static part whose Code equals this code, using an exact,
			// case-sensitive comparison. No match gives null, and duplicate codes resolve to the
			// earliest entry. A null Content throws NullReferenceException here, and that surfaces
			// during deserialization.
			this.Part = StaticDataHelper.Content.StaticDataParts.Where(staticDataPart => staticDataPart.Code == this._code).FirstOrDefault();
		}
	}

	[XmlType]
	public class PartTotalPackage
	{
		public string Total { get; set; }
		public string Total2 { get; set; }
		public string Total3 { get; set; }
	}

	[XmlType]
	public class OptionPackage : PartTotalPackage
	{
		public string NumberOfPieces { get; set; }
	}

	/// <summary>
	/// One priced row of a table: zone, entry, price, pieces, pounds and subtotals, all kept as the
	/// XML's text.
	/// </summary>
	[XmlType("EntryItemPackage")]
	public class EntryItemPackage
	{
		public string EntryCode { get; set; }
		public string Zone { get; set; }
		public string Entry { get; set; }
		public string IsBarcoded { get; set; }
		public string PriceCategory { get; set; }
		public string DimWeightPrice { get; set; }
		public string Price { get; set; }
		public string OrAmountAffixed { get; set; }
		public string NumberOfPieces { get; set; }
		public string SubtotalPostage { get; set; }
		public string DiscountTotal { get; set; }
		public string FeeTotal { get; set; }
		public string PiecesSubtotal { get; set; }
		public string PoundPrice { get; set; }
		public string Pounds { get; set; }
		public string PoundsSubtotal { get; set; }
        public string TotalPostage { get; set; }
	}

	[XmlType("EntriesPackage")]
	public class EntriesPackage
	{
		/// <summary>
		/// Rows appear as repeated EntryItemPackage children directly inside the table element.
		/// </summary>
		[XmlElement("EntryItemPackage")]
		public List<EntryItemPackage> PackageList { get; set; }
	}
}
