/*
 * Converts between short codes, XTableRecType and XLinkRecType values and display text, and checks
 * flag-style enumeration values. The record-type helpers come in pairs. One turns a value into a
 * label. The other turns text into a value. Anything unmatched falls back to an empty string or to
 * NOTFOUND rather than throwing. The flag helpers share SplitEnum, which breaks a value into the
 * defined members whose bits it contains. Both BitwiseComparison overloads sum those members to
 * see whether the value is made only of defined flags. Every method is static and none keeps
 * state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;

using daltebex.CommonX.Enumerations;

using XTableRecType = daltebex.CommonX.Enumerations.XTableRecType;

namespace daltebex.CommonX.Helpers
{
    public static class Helpers
    {
        //*******************************************************************************
        // StatusDescription
        // value
        //
        // RETURNS: 
        // String
        //*******************************************************************************
        public static string StatusDescription( string value )
        {
            // ToUpper makes the match case-insensitive, so "a" and "A" both give "Active". A null
            // value throws NullReferenceException before the switch. Any other code, including an
            // empty string, reaches the default and gives an empty string.
            switch( value.ToUpper() )
            {
                case "A" : return "Active";
                case "I" : return "In-Active";

                default : return string.Empty;
            }
        }

        //*******************************************************************************
        // XTableRecTypeName
        // recType
        //
        // RETURNS: 
        // String
        //*******************************************************************************

        public static string XTableRecTypeName( XTableRecType recType )
        {
            // Each case returns the label for one record type. A value with no case, NOTFOUND
            // included, falls to the default. A new XTableRecType member therefore needs a case
            // here as well as one in GetXTableRecType.
            switch( recType )
            {
                case XTableRecType.ACCTCLOSEMETHOD :
                    return "Accounting Close Method";

                case XTableRecType.ADDRESSTYPE :
                    return "Address Type";

                case XTableRecType.APPLIEDMETHODTYPE :
                    return "Applied Method Type";

                case XTableRecType.CLIENTPARTICIPATIONTYPE :
                    return "Client Participation Type";

                case XTableRecType.CTL :
                    return "Control";

                case XTableRecType.DYNDATA :
                    return "DynData";

                case XTableRecType.EMAILTYPE :
                    return "E-mail Type";

                case XTableRecType.FACILITYTYPE :
                    return "Facility Type";

                case XTableRecType.FEDAGENCY :
                    return "Federal Agency";

                case XTableRecType.FORMTYPE :
                    return "Form Type";

                case XTableRecType.NAMESCAT :
                    return "Name Category";

                case XTableRecType.NAMESPREFIX :
                    return "Name Prefix";

                case XTableRecType.NAMESREL :
                    return "Name Relationship";

                case XTableRecType.NAMESRELATIONSHIP :
                    return "Name Relationship Type";

                case XTableRecType.NAMESSUFFIX :
                    return "Name Suffix";

                case XTableRecType.NAMESTITLE :
                    return "Name Title";

                case XTableRecType.NOTETYPE :
                    return "Note Type";

                case XTableRecType.PAYMENTTYPE :
                    return "Payment Type";

                case XTableRecType.PHONETYPE :
                    return "Phone Type";

                case XTableRecType.PIECETYPE :
                    return "Piece Type";

                case XTableRecType.PUBLICATIONFREQUENCY :
                    return "Publication Frequency";

                case XTableRecType.TERMS :
                    return "Terms";

                case XTableRecType.WEBTYPE :
                    return "Web Type";

                case XTableRecType.XLINK :
                    return "XLink";

                case XTableRecType.XLINKRELATIONSHIP :
                    return "XLink Relationship";

                case XTableRecType.XLINKROLE :
                    return "XLink Role";

                case XTableRecType.XTABLE :
                    return "XTable";

                // Labels need not match member names: MAILCRRT shows as "CRRT". GetXTableRecType
                // parses member names, not these labels, so a label such as "Airport Code" does
                // not parse back to its value.
                case XTableRecType.MAILCRRT :
                    return "CRRT";

                case XTableRecType.MAILPALLETCODE :
                    return "Pallet Code";

                case XTableRecType.LOGICALMAILCLASS :
                    return "Logical Mail Class";

                case XTableRecType.LOGICALMAILTYPE :
                    return "Logical Mail Type";

                case XTableRecType.LOGICALMAILSORTATION :
                    return "Logical Mail Sortation";

                case XTableRecType.LOGICALMAILSUBTYPE :
                    return "Logical Mail Subtype";

                case XTableRecType.MAILAIRPORTCODE :
                    return "Airport Code";

                case XTableRecType.PHYSICALMAILCLASS :
                    return "Physical Mail Class";

                case XTableRecType.PHYSICALMAILSHAPE :
                    return "Physical Mail Shape";

                case XTableRecType.JOBCTLMETHOD :
                    return "Job Control Method";

                case XTableRecType.FACILITYADDRESSTYPE :
                    return "Facility Address Type";

                case XTableRecType.FACILITYPHONETYPE :
                    return "Facility Phone Type";

                case XTableRecType.MDCOMPLIANCELEVEL :
                    return "Mail.dat Compliance Level";

                case XTableRecType.MDFILENAME :
                    return "Mail.dat File Name";

                case XTableRecType.MDCOMPLIANCERULESETNAME :
                    return "Mail.dat Compliance Ruleset Name";

                case XTableRecType.REPORTCATEGORY :
                    return "Report Category";

                case XTableRecType.REPORTTYPE :
                    return "Report Type";

                case XTableRecType.PRINTER :
                    return "Printer";

                case XTableRecType.SCALE :
                    return "Scale";

                case XTableRecType.METERSTAMPLOCATION :
                    return "Meter or Stamp Location";

                case XTableRecType.CONTAINERTYPE :
                    return "Container Type";

                case XTableRecType.CONTAINERLEVEL :
                    return "Container Level";

                // Unknown values produce an empty string instead of an exception, so callers must
                // test for empty text themselves.
                default :
                    return string.Empty;
            }
        }

        //*******************************************************************************
        // GetXTableRecType
        // recType As String
        //
        // RETURNS: 
        // XTableRecType
        //*******************************************************************************
        public static XTableRecType GetXTableRecType( string recType )
        {
            // The input is upper-cased before matching, so the accepted strings are exactly the
            // member names in any letter case. For example, "addressType" gives ADDRESSTYPE.
            // Display labels such as "Address Type" do not match and give NOTFOUND. A null input
            // throws NullReferenceException.
            switch( recType.ToUpper() )
            {
                case "ACCTCLOSEMETHOD" :
                    return XTableRecType.ACCTCLOSEMETHOD;

                case "ADDRESSTYPE" :
                    return XTableRecType.ADDRESSTYPE;

                case "APPLIEDMETHODTYPE" :
                    return XTableRecType.APPLIEDMETHODTYPE;

                case "CLIENTPARTICIPATIONTYPE" :
                    return XTableRecType.CLIENTPARTICIPATIONTYPE;

                case "CTL" :
                    return XTableRecType.CTL;

                case "DYNDATA" :
                    return XTableRecType.DYNDATA;

                case "EMAILTYPE" :
                    return XTableRecType.EMAILTYPE;

                case "FACILITYTYPE" :
                    return XTableRecType.FACILITYTYPE;

                case "FEDAGENCY" :
                    return XTableRecType.FEDAGENCY;

                case "FORMTYPE" :
                    return XTableRecType.FORMTYPE;

                case "NAMESCAT" :
                    return XTableRecType.NAMESCAT;

                case "NAMESPREFIX" :
                    return XTableRecType.NAMESPREFIX;

                case "NAMESREL" :
                    return XTableRecType.NAMESREL;

                case "NAMESRELATIONSHIP" :
                    return XTableRecType.NAMESRELATIONSHIP;

                case "NAMESSUFFIX" :
                    return XTableRecType.NAMESSUFFIX;

                case "NAMESTITLE" :
                    return XTableRecType.NAMESTITLE;

                case "NOTETYPE" :
                    return XTableRecType.NOTETYPE;

                case "PAYMENTTYPE" :
                    return XTableRecType.PAYMENTTYPE;

                case "PHONETYPE" :
                    return XTableRecType.PHONETYPE;

                case "PIECETYPE" :
                    return XTableRecType.PIECETYPE;

                case "PUBLICATIONFREQUENCY" :
                    return XTableRecType.PUBLICATIONFREQUENCY;

                case "TERMS" :
                    return XTableRecType.TERMS;

                case "WEBTYPE" :
                    return XTableRecType.WEBTYPE;

                case "XLINK" :
                    return XTableRecType.XLINK;

                case "XLINKRELATIONSHIP" :
                    return XTableRecType.XLINKRELATIONSHIP;

                case "XLINKROLE" :
                    return XTableRecType.XLINKROLE;

                case "XTABLE" :
                    return XTableRecType.XTABLE;

                case "MAILCRRT" :
                    return XTableRecType.MAILCRRT;

                case "MAILPALLETCODE" :
                    return XTableRecType.MAILPALLETCODE;

                case "LOGICALMAILCLASS" :
                    return XTableRecType.LOGICALMAILCLASS;

                case "LOGICALMAILTYPE" :
                    return XTableRecType.LOGICALMAILTYPE;

                case "LOGICALMAILSORTATION" :
                    return XTableRecType.LOGICALMAILSORTATION;

                case "LOGICALMAILSUBTYPE" :
                    return XTableRecType.LOGICALMAILSUBTYPE;

                case "MAILAIRPORTCODE" :
                    return XTableRecType.MAILAIRPORTCODE;

                case "PHYSICALMAILCLASS" :
                    return XTableRecType.PHYSICALMAILCLASS;

                case "PHYSICALMAILSHAPE" :
                    return XTableRecType.PHYSICALMAILSHAPE;

                case "JOBCTLMETHOD" :
                    return XTableRecType.JOBCTLMETHOD;

                case "FACILITYADDRESSTYPE" :
                    return XTableRecType.FACILITYADDRESSTYPE;

                case "FACILITYPHONETYPE" :
                    return XTableRecType.FACILITYPHONETYPE;

                case "MDCOMPLIANCELEVEL" :
                    return XTableRecType.MDCOMPLIANCELEVEL;

                case "MDFILENAME" :
                    return XTableRecType.MDFILENAME;

                case "MDCOMPLIANCERULESETNAME" :
                    return XTableRecType.MDCOMPLIANCERULESETNAME;

                case "REPORTCATEGORY" :
                    return XTableRecType.REPORTCATEGORY;

                case "REPORTTYPE" :
                    return XTableRecType.REPORTTYPE;

                case "PRINTER" :
                    return XTableRecType.PRINTER;

                case "SCALE" :
                    return XTableRecType.SCALE;

                case "METERSTAMPLOCATION" :
                    return XTableRecType.METERSTAMPLOCATION;

                case "CONTAINERTYPE" :
                    return XTableRecType.CONTAINERTYPE;

                case "CONTAINERLEVEL" :
                    return XTableRecType.CONTAINERLEVEL;

                default :
                    // NOTFOUND is the result for any unmatched text, including an empty string.
                    // XTableRecTypeName turns NOTFOUND back into an empty label.
                    return XTableRecType.NOTFOUND;
            }
        }

        /// <summary>
        /// Only XLINK has a label here. Every other XLinkRecType value, NOTFOUND included, gives an
        /// empty string.
        /// </summary>
        public static string XLinkRecTypeName( XLinkRecType xlinkRecType )
        {
            switch( xlinkRecType )
            {
                case XLinkRecType.XLINK :
                    return "XLinkRecType for testing";

                default :
                    return string.Empty;
            }
        }

        public static XLinkRecType GetXLinkRecType( string xlinkRecType )
        {
            // The compare ignores letter case, so "xlink" and "XLink" both give XLINK. Anything
            // else gives NOTFOUND, and null throws NullReferenceException from ToUpper.
            if( xlinkRecType.ToUpper() == "XLINK" )
                return XLinkRecType.XLINK;
            else
                return XLinkRecType.NOTFOUND;
        }

        /// <summary>
        /// Normalises a status code in place through the ref parameter. Null or empty text becomes
        /// the string form of StatusChar.A. So does any text other than the exact string forms of
        /// StatusChar.A and StatusChar.I.
        /// </summary>
        public static void StatusDefault( ref string status )
        {
            if( string.IsNullOrEmpty( status ) )
                status = StatusChar.A.ToString();
            else if( status != StatusChar.A.ToString() && status != StatusChar.I.ToString() )
                status = StatusChar.A.ToString();
        }

        /// <summary>
        /// Returns every defined member whose bits are all present in value, in the order
        /// Enum.GetValues gives, which is ascending by unsigned magnitude. Example with members 1,
        /// 2, 4 and 8 and value 5: 5 &amp; 1 == 1 and 5 &amp; 4 == 4 both match, giving [1, 4].
        /// </summary>
        public static TEnum[] SplitEnum<TEnum>( TEnum value ) where TEnum : struct, IConvertible
        {
            var tmpList = new List<TEnum>();

            // ToUInt64 goes through IConvertible with no format provider. A negative underlying
            // value, in value or in any member, makes it throw OverflowException.
            ulong lvalue = value.ToUInt64( null );
            foreach( TEnum item in Enum.GetValues( typeof( TEnum ) ) )
            {
                var itemLong = item.ToUInt64( null );
                // A member defined as 0 always passes this test, because x & 0 == 0. A combined
                // member such as 3 passes whenever both of its bits are set. The result can
                // therefore hold the zero member and overlapping members.
                if( ( lvalue & itemLong ) == itemLong )
                    tmpList.Add( item );
            }

            return tmpList.ToArray();
        }

        /// <summary>
        /// Checks s in its byte form, so only the low eight bits of the value take part in the
        /// tests.
        /// </summary>
        public static bool BitwiseComparison( SecurityAccessRights s )
        {
            // Any value whose byte form is above 192 returns true without being split into flags.
            if( (byte) s > 192 )
                return true;
            else
            {
                // The split members are summed, and the sum equals s only when every set bit
                // belongs to exactly one defined member. Example with flags 1, 2 and 4 and no 8: s
                // = 6 splits to [2, 4], sums to 6 and gives true. s = 9 splits to [1], sums to 1
                // and gives false.
                SecurityAccessRights[] tmp = SplitEnum( s );
                int sum = 0;
                for( int i = 0; i < tmp.Length; ++i )
                    sum += (byte) tmp[i];

                return ( sum == (byte) s );
            }
        }

        /// <summary>
        /// The generic form uses the largest defined value as an upper bound. Anything above it is
        /// false, and the bound itself is true outright.
        /// </summary>
        public static bool BitwiseComparison<TEnum>( TEnum s ) where TEnum : struct, IConvertible
        {
            bool result = false;

            Array values = Enum.GetValues( typeof( TEnum ) );
            // The last element of Enum.GetValues is the largest by unsigned magnitude. An enum
            // with no members makes this index -1, and GetValue throws.
            ulong lMax = ( (TEnum) values.GetValue( values.Length - 1 ) ).ToUInt64( null );
            ulong lValue = s.ToUInt64( null );

            if( lValue <= lMax )
            {
                if( lValue < lMax )
                {
                    // Below the bound, a value is valid only if its split members sum back to it.
                    // Example with members 1, 2, 4 and 8: s = 8 is the bound and gives true, and s
                    // = 16 is above it and gives false. s = 6 splits to [2, 4], sums to 6 and
                    // gives true. A combined member such as 3 would be counted along with 1 and 2,
                    // so its sum would be larger than the value.
                    var tmp = SplitEnum( s );
                    ulong sum = 0;
                    for( int i = 0; i < tmp.Length; ++i )
                        sum += tmp[i].ToUInt64( null );

                    result = ( lValue == sum );
                }
                else
                    result = true;
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns the last element of Enum.GetValues as an int. Because the ordering is by
        /// unsigned magnitude, a negative member sorts last and is what gets returned.
        /// Convert.ToInt32 throws OverflowException for a value outside the int range.
        /// </summary>
        public static int GetMaxValue<TEnum>( TEnum s ) where TEnum : struct, IConvertible
        {
            Array tmp = Enum.GetValues( typeof( TEnum ) );
            var maxType = (TEnum) tmp.GetValue( tmp.Length - 1 );
            int maxValue = Convert.ToInt32( maxType );

            return maxValue;
        }

        public static string GetDatabaseVersion()
        {
            return string.Format(
                "{0:D}.{1:D}.{2:D}.{3:D}",
                DatabaseVersion.Major,
                DatabaseVersion.Minor,
                DatabaseVersion.BuildMajor,
                DatabaseVersion.BuildMinor
            );
        }
    }
}
