/*
 * Holds fixed Mail.dat code lists and code-to-text lookups as static methods that return strings.
 * The container-level lists are single-quoted and comma-separated so they can go inside SQL "in (
 * ... )", and MDSqlQueries uses PalletsListAll that way. The status and rate lists are bare
 * comma-separated text. Each lookup is a switch that falls back to a default for any code it does
 * not name.
 */
using System;

namespace daltebex.DABOX.MailDatCore
{
    public static class MDTypes
    {
        #region ContainerLevels
        public static string SacksList() 
        {
            return "'S','V','1','2','3','4','5'";
        }

        public static string TraysList() 
        {
            return "'O','T','E','F','L'";
        }

        /// <summary>
        /// Holds the twelve codes of SacksList and TraysList combined, in sorted order. They are
        /// separate literals, so editing one list does not update the other.
        /// </summary>
        public static string HandlingUnitsListAll()
        {
            return "'1','2','3','4','5','E','F','L','O','S','T','V'";
        }

        /// <summary>
        /// Same as HandlingUnitsListAll minus 'L'.
        /// </summary>
        public static string HandlingUnitsListPhysical()
        {
            return "'1','2','3','4','5','E','F','O','S','T','V'";
        }

        public static string PalletsListAll()
        {
            return "'A','C','D','G','H','M','P','R','Z'";
        }

        /// <summary>
        /// Same as PalletsListAll minus 'M'.
        /// </summary>
        public static string PalletsListPhysical()
        {
            return "'A','C','D','G','H','P','R','Z'";
        }
        #endregion

        #region FileRecordStatus
        /// <summary>
        /// Unquoted, unlike the container-level lists, so this cannot be placed inside an SQL "in"
        /// without quoting each value first.
        /// </summary>
        public static string FileStatusValuesHDR()
        {
            return "C,D,N,O,R,U";
        }

        public static string RecordStatusValues()
        {
            return "D,I,O,U";
        }
        #endregion

        #region MailPieceRateCategories
        /// <summary>
        /// The four international rate lists are bare comma-separated codes, so a caller must split
        /// them on commas before matching one code.
        /// </summary>
        public static string IntlRateUA()
        {
            return "AA,AC,AD,AE,AJ,AK,AL,AM";
        }

        public static string IntlRateUL()
        {
            return "LA,LB,LC,LE,LF,LG,LH,LI,LJ,LK,LM";
        }

        public static string IntlRateUM()
        {
            return "AF,AG,AH,AI,SF,SG,SH";
        }

        public static string IntlRateUR()
        {
            return "AB,LD,LM";
        }
        #endregion

        #region SegmentClassOfMail
        /// <summary>
        /// Matches exact strings "1" through "5". Any other value, including null or lower-case
        /// input, gets the default list.
        /// </summary>
        public static string ProcessingCategoriesForClassCSV(string classOfMail)
        {
            //From Dec 2016 Version.
            string procCategoryCSV = string.Empty;

            switch (classOfMail)
            {
                case "1":
                    procCategoryCSV = "CD,LT,FL,MP,CM,NA,NB,NP,PF,MM,IR,OS"; //First Class
                    break;
                case "2":
                    procCategoryCSV = "LT,FL,CM,NA,NB,NP,IR,MM,MP,IR,OS"; //Periodicals
                    break;
                case "3":
                    procCategoryCSV = "LT,FL,MP,CM,NA,NB,NP,MM,IR,OS"; //Standard Mail
                    break;
                case "4":
                    procCategoryCSV = "FL,MP,CM,NA,NB,NP,MM,IR,OS"; //Package Services
                    break;
                case "5":
                    procCategoryCSV = "LT,FL,CM,NA,NB,NP,IR,MM,MP,IR,OS"; //Periodicals Pending
                    break;
                default:
                    procCategoryCSV = "LT,CD,MP,FL,LA,AA,SF,CM,NA,NB,NP,MM,IR,OS"; //6,9,X
                    break;
            }

            return procCategoryCSV;
        }
        #endregion

        #region GenericFunctions
        /// <summary>
        /// mpuRateType is consulted only for class "4", where an exact "B" changes the text. Class
        /// codes are case-sensitive, and anything unlisted returns "Unknown".
        /// </summary>
        public static string SegmentClassDesc(string classOfMail, string mpuRateType)
        {
            string description = string.Empty;

            switch (classOfMail)
            {
                case "1":
                    description = "First-Class Mail";
                    break;
                case "2":
                    description = "Periodicals";
                    break;
                case "3":
                    description = "Standard Mail";
                    break;
                case "4":
                    if (mpuRateType == "B")
                        description = "Bound Printed Matter";
                    else
                        description = "Package Services";
                    break;
                case "5":
                    description = "Periodicals Pending";
                    break;
                case "6":
                    description = "Std/BPM/Periodicals Co-Mailings";
                    break;
                case "9":
                    description = "Other";
                    break;
                case "X":
                    description = "Alt Del";
                    break;
                case "V":
                    description = "Value Post";
                    break;
                case "T":
                    description = "AdMail";
                    break;
                case "P":
                    description = "Pub Rate";
                    break;
                case "A":
                    description = "Air Mail";
                    break;
                case "B":
                    description = "SAL/ISAL";
                    break;
                case "C":
                    description = "Surface";
                    break;
                case "D":
                    description = "Priority";
                    break;
                default:
                    description = "Unknown";
                    break;
            }

            return description;
        }

        /// <summary>
        /// ToUpper makes the match case-insensitive, and a null code throws. Every unlisted code,
        /// including "LT" and the empty string, reads as "Letter". Several codes share a text
        /// (NA/NB, PF/OS, the four U codes), so a description cannot be mapped back to one code.
        /// </summary>
        public static string ProcessingCategoryDescr(string procCategoryCode)
        {
            switch (procCategoryCode.ToUpper())
            {
                case "IR":
                    return "Irregular Parcel";
                case "CD":
                    return "Card";
                case "MP":
                    return "Machinable Parcel";
                case "FL":
                    return "Flat";
                case "PF":
                    return "Parcel";
                case "CM":
                    return "Custom Mail";
                case "MM":
                    return "Manifest, Multiple Categories";
                case "NA":
                    return "Not-Flat Machinable";
                case "NB":
                    return "Not-Flat Machinable";
                case "NP":
                    return "Non-machinable Parcel";
                case "OS":
                    return "Parcel";
                case "UA":
                    return "International";
                case "UL":
                    return "International";
                case "UM":
                    return "International";
                case "UR":
                    return "International";
                default:
                    return "Letter";

            }
        }
        #endregion
    }
}
