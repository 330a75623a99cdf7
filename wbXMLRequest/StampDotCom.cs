// Request-document classes of the NPS service for the Stamps.com request (StampDotCom), generated like
// wbXMLRequest.cs from the members WbStampComManager (008) and ServiceStampDotCom (034) use: the sign-in
// part (LoggedInAs), the cancel, rate, add-on and customs-line elements, and the reply element built from XML.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace wbXMLRequest
{
    public partial class StampCredentialsType : XTypedElement
    {
        public string Authenticator { get { return XTypedServices.ParseValue<string>(this.GetElement("Authenticator"), XsdTypes.String); } set { this.SetElement("Authenticator", value, XsdTypes.String); } }
        public Credentials Credentials { get { return XTypedServices.ToXTypedElement<Credentials>(this.GetElement("Credentials"), null); } set { this.SetElement("Credentials", value); } }
        public bool? IsDaltebex { get { return XTypedServices.ParseValue<bool?>(this.GetElement("IsDaltebex"), XsdTypes.Boolean); } set { this.SetElement("IsDaltebex", value, XsdTypes.Boolean); } }
    }

    public partial class Credentials : XTypedElement
    {
        public string IntegrationID { get { return XTypedServices.ParseValue<string>(this.GetElement("IntegrationID"), XsdTypes.String); } set { this.SetElement("IntegrationID", value, XsdTypes.String); } }
        public string Password { get { return XTypedServices.ParseValue<string>(this.GetElement("Password"), XsdTypes.String); } set { this.SetElement("Password", value, XsdTypes.String); } }
        public string Username { get { return XTypedServices.ParseValue<string>(this.GetElement("Username"), XsdTypes.String); } set { this.SetElement("Username", value, XsdTypes.String); } }
    }

    public partial class CancelIndiciumObject
    {
        public string StampsTxID { get { return XTypedServices.ParseValue<string>(this.GetElement("StampsTxID"), XsdTypes.String); } set { this.SetElement("StampsTxID", value, XsdTypes.String); } }
        public string TrackingNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("TrackingNumber"), XsdTypes.String); } set { this.SetElement("TrackingNumber", value, XsdTypes.String); } }
    }

    public partial class RateV11
    {
        public double? Length { get { return XTypedServices.ParseValue<double?>(this.GetElement("Length"), XsdTypes.Double); } set { this.SetElement("Length", value, XsdTypes.Double); } }
    }

    public partial class ArrayOfAddOnV4
    {
        public IList<AddOnV4> AddOn { get { return new XTypedList<AddOnV4>(this, null, "AddOn"); } set { XTypedList<AddOnV4>.Initialize(this, null, value, "AddOn"); } }
    }

    public partial class AddOnV4 : XTypedElement
    {
        public string AddOnType { get { return XTypedServices.ParseValue<string>(this.GetElement("AddOnType"), XsdTypes.String); } set { this.SetElement("AddOnType", value, XsdTypes.String); } }
        public decimal? Amount { get { return XTypedServices.ParseValue<decimal?>(this.GetElement("Amount"), XsdTypes.Decimal); } set { this.SetElement("Amount", value, XsdTypes.Decimal); } }
        public string MissingData { get { return XTypedServices.ParseValue<string>(this.GetElement("MissingData"), XsdTypes.String); } set { this.SetElement("MissingData", value, XsdTypes.String); } }
        public ArrayOfAddOnTypeV4 ProhibitedWithAnyOf { get { return XTypedServices.ToXTypedElement<ArrayOfAddOnTypeV4>(this.GetElement("ProhibitedWithAnyOf"), null); } set { this.SetElement("ProhibitedWithAnyOf", value); } }
        public ArrayOfArrayOfAddOnTypeV4 RequiresAllOf { get { return XTypedServices.ToXTypedElement<ArrayOfArrayOfAddOnTypeV4>(this.GetElement("RequiresAllOf"), null); } set { this.SetElement("RequiresAllOf", value); } }
    }

    public partial class ArrayOfArrayOfAddOnTypeV4
    {
        public IList<ArrayOfAddOnTypeV4> RequiresOneOf { get { return new XTypedList<ArrayOfAddOnTypeV4>(this, null, "RequiresOneOf"); } set { XTypedList<ArrayOfAddOnTypeV4>.Initialize(this, null, value, "RequiresOneOf"); } }
    }

    public partial class ArrayOfAddOnTypeV4 : XTypedElement
    {
        public IList<string> AddOnTypeV4 { get { return new XSimpleList<string>(this, XsdTypes.String, "AddOnTypeV4"); } set { XSimpleList<string>.Initialize(this, XsdTypes.String, value, "AddOnTypeV4"); } }
    }

    public partial class ArrayOfCustomsLine
    {
        public IList<CustomsLine> CustomsLine { get { return new XTypedList<CustomsLine>(this, null, "CustomsLine"); } set { XTypedList<CustomsLine>.Initialize(this, null, value, "CustomsLine"); } }
    }

    public partial class CustomsLine : XTypedElement
    {
        public string CountryOfOrigin { get { return XTypedServices.ParseValue<string>(this.GetElement("CountryOfOrigin"), XsdTypes.String); } set { this.SetElement("CountryOfOrigin", value, XsdTypes.String); } }
        public string Description { get { return XTypedServices.ParseValue<string>(this.GetElement("Description"), XsdTypes.String); } set { this.SetElement("Description", value, XsdTypes.String); } }
        public string HSTariffNumber { get { return XTypedServices.ParseValue<string>(this.GetElement("HSTariffNumber"), XsdTypes.String); } set { this.SetElement("HSTariffNumber", value, XsdTypes.String); } }
        public double Quantity { get { return XTypedServices.ParseValue<double>(this.GetElement("Quantity"), XsdTypes.Double); } set { this.SetElement("Quantity", value, XsdTypes.Double); } }
        public decimal Value { get { return XTypedServices.ParseValue<decimal>(this.GetElement("Value"), XsdTypes.Decimal); } set { this.SetElement("Value", value, XsdTypes.Decimal); } }
        public double? WeightLb { get { return XTypedServices.ParseValue<double?>(this.GetElement("WeightLb"), XsdTypes.Double); } set { this.SetElement("WeightLb", value, XsdTypes.Double); } }
        public double? WeightOz { get { return XTypedServices.ParseValue<double?>(this.GetElement("WeightOz"), XsdTypes.Double); } set { this.SetElement("WeightOz", value, XsdTypes.Double); } }
    }

    public partial class wbNPS
    {
        public partial class StampDotComLocalType
        {
            public partial class StampDotComResponseLocalType
            {
                /// <summary>The reply element WbStampComManager builds (StampDotComResponse), as the typed element.</summary>
                public static explicit operator StampDotComResponseLocalType(XElement xe) { return XTypedServices.ToXTypedElement<StampDotComResponseLocalType>(xe, null); }
            }
        }
    }
}
