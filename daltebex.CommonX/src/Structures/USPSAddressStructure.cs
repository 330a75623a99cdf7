/*
 * Holds one postal address in public, mutable string fields. A string indexer lets callers read or
 * write seven of those fields by name. The constructor fills those seven from its arguments.
 * AddressID and ReturnText have no parameter and start as empty strings. As a struct, it is copied
 * whole on assignment or when passed by value. A write through the indexer on a copy therefore
 * leaves the original unchanged.
 */
namespace daltebex.CommonX.Structures
{
    public struct USPSAddressStructure
    {
        public string AddressID;
        public string FirmName;
        public string Address1;
        public string Address2;
        public string City;
        public string State;
        public string Zip5;
        public string Zip4;
        public string ReturnText;

        /// <summary>
        /// The implicit parameterless struct value skips this constructor, so there every field,
        /// AddressID and ReturnText included, is null rather than empty.
        /// </summary>
        public USPSAddressStructure(
            string PFirm,
            string PAddress1,
            string PAddress2,
            string PCity,
            string PState,
            string PZip5,
            string PZip4
        )
        {
            this.AddressID = string.Empty;
            this.FirmName = PFirm;
            this.Address1 = PAddress1;
            this.Address2 = PAddress2;
            this.City = PCity;
            this.State = PState;
            this.Zip5 = PZip5;
            this.Zip4 = PZip4;
            this.ReturnText = string.Empty;
        }

        public string this[string what]
        {
            get
            {
                // Names are matched exactly and case-sensitively: "zip5" does not find Zip5.
                // AddressID and ReturnText cannot be reached through the indexer, and any other
                // name reads as an empty string.
                switch (what)
                {
                    case "FirmName" :
                        return FirmName;

                    case "Address1" :
                        return Address1;

                    case "Address2" :
                        return Address2;

                    case "City" :
                        return City;

                    case "State" :
                        return State;

                    case "Zip5" :
                        return Zip5;

                    case "Zip4" :
                        return Zip4;

                    default :
                        return "";
                }
            }
            set
            {
                // There is no default case, so writing an unknown or misspelt name changes nothing
                // and raises no error.
                switch (what)
                {
                    case "FirmName" :
                        {
                            FirmName = value;
                            break;
                        }

                    case "Address1" :
                        {
                            Address1 = value;
                            break;
                        }

                    case "Address2" :
                        {
                            Address2 = value;
                            break;
                        }

                    case "City" :
                        {
                            City = value;
                            break;
                        }

                    case "State" :
                        {
                            State = value;
                            break;
                        }

                    case "Zip5" :
                        {
                            Zip5 = value;
                            break;
                        }

                    case "Zip4" :
                        {
                            Zip4 = value;
                            break;
                        }
                }
            }
        }
    }
}
