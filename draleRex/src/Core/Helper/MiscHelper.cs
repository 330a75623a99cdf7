/*
 * Defines a fixed catalog of editable fields, each a FieldInfo that pairs a display name with its
 * source file, storage column name, editor kind, the version strings it applies to and,
 * optionally, the values it may take. Selectable fields carry a list of plain codes, each tagged
 * with its own version strings. Text fields either take free input or carry one ValueInfo whose
 * Value is a regular expression pattern. The static initializer builds the whole catalog once, in
 * the order written, and every reader of MiscHelper.AvailableFields shares it. The last nine
 * entries are recap figures with no file or column set.
 */
using System.Collections.Generic;
using System.Linq;
using draleRex.Core.Operands;
using draleRex.Core.Rules;
using daltebex.CommonX.Enumerations;

namespace draleRex.Core.Helper
{
    /// <summary>
    /// A static holder with no methods: it has only the pattern constant and the list below, so any
    /// lookup or filtering over the catalog is done by the code that reads AvailableFields.
    /// </summary>
    public static class MiscHelper
    {
        /// <summary>
        /// Matches a whole string of one or more characters, each of which is a digit, a period or
        /// a comma; the anchors and the + make an empty string fail. Traced examples: "12345",
        /// "12.5" and "1,250" match, while "-3" and "12%" fail because '-' and '%' are outside the
        /// group. Only each character is checked, not how they are arranged, so "1.2.3" also
        /// matches.
        /// </summary>
        private const string ONLY_DIGITS_REGEX = @"^(\d|\.|\,)+$";

        /// <summary>
        /// A public static, non-readonly List, so one instance is shared process-wide and any
        /// change a caller makes to it is seen by all later readers. The initializer runs no later
        /// than the first access to this field. Each new[] below creates its own array, so the
        /// identical version lists are distinct objects, and changing one entry's array leaves the
        /// others untouched. Entries keep the order they are written in.
        /// </summary>
        public static List<FieldInfo> AvailableFields = new List<FieldInfo>
        {
            new FieldInfo
            {
                // Names are a file prefix, a hyphen and a four-digit field number, and each
                // description starts with the same code. This is the only entry in the list that
                // sets IsRequired. Its options are not written out: the Select builds one
                // ValueInfo per string in Rule.AllowedVersionValues, using that string as Value
                // and Description and a one-element Versions array holding it, so "19-1" becomes
                // Value "19-1", Description "19-1", Versions {"19-1"}. ToArray runs the projection
                // during initialization, so the options capture Rule.AllowedVersionValues as it is
                // at that moment.
                Name = "HDR-1101",
                MDFile = MDFiles.HDR,
                DbName = "IDEAllianceVersion",
                EditorType = FieldEditorType.Selectable,
                IsRequired = true,
                Description = "HDR 1101 - Mail.dat version",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = Rule.AllowedVersionValues.Select(p=>new ValueInfo
                {
                    Value = p,
                    Description = p,
                    Versions = new[]{p}
                }).ToArray()
            },
            new FieldInfo
            {
                Name = "HDR-1102",
                MDFile = MDFiles.HDR,
                DbName = "JobNumber",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "HDR 1102 - Licensed user’s job number"
            },
            new FieldInfo
            {

                Name = "HDR-1152",
                MDFile = MDFiles.HDR,
                DbName = "UserOption",
                EditorType = FieldEditorType.Text,
                Description = "HDR-1152 - User option.",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
            },
            new FieldInfo
            {
                Name = "HDR-1154",
                MDFile = MDFiles.HDR,
                DbName = "MDPresentationCategory",
                EditorType = FieldEditorType.Selectable,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "HDR-1154 - Presentation Category",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // All five presentation codes list the same eleven version strings as the
                        // field itself, "13-1" through "23-1", so none is limited to a subset of
                        // versions. Value holds the one-letter code, and Description repeats it
                        // before a dash and a label. The C here belongs to this field only and is
                        // separate from the C option under SEG-1102.
                        Value = "P",
                        Description = "P - Conventional Presort",
                        Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "M",
                        Description = "M - MLOCR",
                        Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "N",
                        Description = "N - Single Piece",
                        Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "C",
                        Description = "C - Consolidated Internal Copal Job with MLOCR and Conventional Presort",
                        Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "E",
                        Description = "E - Consolidated External Copal Job with MLOCR and Conventional Presort",
                        Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    }
                }
            },
             new FieldInfo
            {
                Name = "HDR-1182",
                MDFile = MDFiles.HDR,
                DbName = "InformationExchange",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "HDR-1182 - Data exchange"
            },
            new FieldInfo
            {
                Name = "SEG-1102",
                MDFile = MDFiles.MRMMailSegment,
                DbName = "ClassDefPreparation",
                EditorType = FieldEditorType.Selectable,
                Description = "SEG-1102 - Class Defining Preparation",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                  new ValueInfo
                    {
                        // Thirteen options. The six numeric codes 1, 2, 3, 4, 6 and 9 list all
                        // eleven version strings, while the seven letter codes P, T, X, A, B, C
                        // and D list only "13-1". Counted by version, "13-1" is tagged on all
                        // thirteen codes, and any later version string, such as "22-1", is tagged
                        // on just the six numeric ones. Values are unique within this field, so a
                        // Value alone identifies one option here.
                        Value = "1",
                        Description = "1 - First Class",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "2",
                        Description = "2 - Periodicals",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "3",
                        Description = "3 - Std Mail",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "4",
                        Description = "4 - Pkg Services",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "6",
                        Description = "6 - Std/Periodicals Co-Mailings",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "9",
                        Description = "9 - Other",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "P",
                        Description = "P - Pub Rate",Versions = new[] { "13-1" }
                    },
                    new ValueInfo
                    {
                        Value = "T",
                        Description = "T - AdMail",Versions = new[] { "13-1" }
                    },
                    new ValueInfo
                    {
                        Value = "X",
                        Description = "X - Alt Del",Versions = new[] { "13-1" }
                    },
                    new ValueInfo
                    {
                        Value = "A",
                        Description = "A - Airmail",Versions = new[] { "13-1" }
                    },
                    new ValueInfo
                    {
                        Value = "B",
                        Description = "B - SAL/ISAL",Versions = new[] { "13-1" }
                    },
                    new ValueInfo
                    {
                        Value = "C",
                        Description = "C - Surface",Versions = new[] { "13-1" }
                    },
                    new ValueInfo
                    {
                        Value = "D",
                        Description = "D - Priority",Versions = new[] { "13-1" }
                    }
                }
            },
            new FieldInfo
            {
                Name = "SEG-1103",
                MDFile = MDFiles.MRMMailSegment,
                DbName = "PrinProcessCategory",
                EditorType = FieldEditorType.Selectable,
                Description = "SEG-1103 - Principal Processing Category",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // Fourteen two-letter codes. LT, MP, FL, IR, CD, PF, CM and NP list all
                        // eleven version strings, while OS, MM, UA, UM, UL and UR list only "13-1"
                        // and "14-1". So all fourteen are tagged with "14-1", but only the first
                        // eight are tagged with "14-2" or later. UA, UM, UL and UR share the same
                        // label after the dash, so the Value, not the label, tells them apart.
                        Value = "LT",
                        Description = "LT - Letter",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "MP",
                        Description = "MP - Machinable Parcel",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "FL",
                        Description = "FL - Flat",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "IR",
                        Description = "IR - Irregular Parcel",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "CD",
                        Description = "CD - Card",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "PF",
                        Description = "PF - Parcel, First Class",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "CM",
                        Description = "CM - Custom Mail",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "NP",
                        Description = "NP - Non Machinable Parcels",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "OS",
                        Description = "OS - Outside Parcel",Versions = new[] { "13-1", "14-1" }
                    },
                    new ValueInfo
                    {
                        Value = "MM",
                        Description = "MM - Manifest; Multiple Categories",Versions = new[] { "13-1", "14-1" }
                    },
                    new ValueInfo
                    {
                        Value = "UA",
                        Description = "UA - International",Versions = new[] { "13-1", "14-1" }
                    },
                    new ValueInfo
                    {
                        Value = "UM",
                        Description = "UM - International",Versions = new[] { "13-1", "14-1" }
                    },
                    new ValueInfo
                    {
                        Value = "UL",
                        Description = "UL - International",Versions = new[] { "13-1", "14-1" }
                    },
                    new ValueInfo
                    {
                        Value = "UR",
                        Description = "UR - International",Versions = new[] { "13-1", "14-1" }
                    }

                }
            },
             new FieldInfo
            {
                Name = "SEG-1118",
                MDFile = MDFiles.MRMMailSegment,
                DbName = "VerificationFacility",
                EditorType = FieldEditorType.Text,
                Description = "SEG-1118 - Verification Facility Name",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
            },
             new FieldInfo
            {
                Name = "SEG-1140",
                MDFile = MDFiles.MRMMailSegment,
                DbName = "eDocSenderCRID",
                EditorType = FieldEditorType.Text,
                Description = "SEG-1140 - eDocs Submitter CRID",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // A Text field that still has AllowedValues: its one ValueInfo holds the
                        // shared pattern rather than a code. It sets only Value and Description
                        // and leaves Versions unassigned. Because the pattern needs at least one
                        // character, an empty submitter value does not match it.
                        Value = ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
             new FieldInfo
            {
                Name = "SEG-1146",
                MDFile = MDFiles.MRMMailSegment,
                DbName = "FullServiceIndicator",
                EditorType = FieldEditorType.Selectable,
                Description = "SEG-1146 - Full Service Participation indicator",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // Three options, each tagged with the eleven version strings. The first
                        // has an empty Value, so the empty string is itself one of the listed
                        // choices, next to M and F.
                        Value = "",
                        Description = "Blank - None",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "M",
                        Description = "M - Mixed (Basic and Full Mixed)",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    },
                    new ValueInfo
                    {
                        Value = "F",
                        Description = "F - Full Service Option",Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1","23-1" }
                    }
                }
            },
            new FieldInfo
            {
                Name = "MPA-1103",
                MDFile = MDFiles.MRMBundleHeader,
                DbName = "PermitNumber",
                EditorType = FieldEditorType.Text,
                Description = "MPA-1103 - Permit number",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
            },
            new FieldInfo
            {
                Name = "MPA-1106",
                MDFile = MDFiles.MRMBundleHeader,
                DbName = "PermitZIP4",
                EditorType = FieldEditorType.Text,
                Description = "MPA-1106 - Permit ZIP",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // The only pattern in the list written inline rather than through the
                        // shared constant. It takes one to nine characters, each an ASCII digit
                        // 0-9 or the letter a in either case, anchored at both ends. Examples:
                        // "12345", "A1A2A3A4A" and "123456789" (nine characters) match.
                        // "1234567890" (ten) fails on the length, "" fails on the minimum of one,
                        // and "B1" or "1234-5678" fail on the character class. Unlike the shared
                        // constant, it accepts no periods or commas.
                        Value = @"^[aA0-9]{1,9}$",
                        Description = "Allowed only digits, letter A (A1A2A3A4A) and string length should be less or equal 9"
                    }
                }
            },
            new FieldInfo
            {
                Name = "MPA-1107",
                MDFile = MDFiles.MRMBundleHeader,
                DbName = "LocalPermitNumber",
                EditorType = FieldEditorType.Text,
                Description = "MPA-1107 - Mail Owner’s local Permit",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
            },

            new FieldInfo
            {
                Name = "MPA-1121",
                MDFile = MDFiles.MRMBundleHeader,
                DbName = "MailOwnerMID",
                EditorType = FieldEditorType.Text,
                Description = "MPA-1121 - Mail Owner’s MID",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // DbName "MailOwnerMID" appears again on CPT-1148 with a different MDFile,
                        // and "MailOwnerCRID" appears on both MPA-1122 and CPT-1149. A column name
                        // alone can therefore match two entries; Name, or MDFile together with
                        // DbName, picks out one.
                        Value = ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "MPA-1122",
                MDFile = MDFiles.MRMBundleHeader,
                DbName = "MailOwnerCRID",
                EditorType = FieldEditorType.Text,
                Description = "MPA-1122 - Mail Owner’s CRID",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // Every Text entry in this list that has AllowedValues holds exactly one
                        // ValueInfo, and it is a pattern. The Selectable entries written out here
                        // hold plain codes instead.
                        Value = ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
             new FieldInfo
            {
                Name = "MPA-1126",
                MDFile = MDFiles.MRMBundleHeader,
                DbName = "UserOptionField",
                EditorType = FieldEditorType.Text,
                Description = "MPA-1126 - User option",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
            },
            new FieldInfo
            {
                Name = "CPT-1148",
                MDFile = MDFiles.MRMCopalTransportationHeader,
                DbName = "MailOwnerMID",
                EditorType = FieldEditorType.Text,
                Description = "CPT-1148 - Mail Owner’s MID",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // These entries refer to the constant rather than copying its text, so
                        // editing ONLY_DIGITS_REGEX changes validation at once for all fourteen
                        // fields that use it: SEG-1140, the two MPA and two CPT identifier fields,
                        // and the nine recap entries.
                        Value = ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "CPT-1149",
                MDFile = MDFiles.MRMCopalTransportationHeader,
                DbName = "MailOwnerCRID",
                EditorType = FieldEditorType.Text,
                Description = "CPT-1149 - Mail Owner CRID",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // Traced against the shared pattern, a CRID entered as "1234567" matches.
                        // "1234 567" fails on the space, while "1.234" passes because the pattern
                        // accepts periods.
                        Value = ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },

            new FieldInfo
            {
                Name = "CSM-1167",
                MDFile = MDFiles.MRMCopalScheduleMailing,
                DbName = "EPDeliveryLocaleKey",
                EditorType = FieldEditorType.Text,
                Description = "CSM-1167 - Locale Key (First row only)",
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" }
            },
            // recap fields
            new FieldInfo
            {
                Name = "Total Pieces",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "Total Pieces – This is the sum of all pieces in a mail.dat file.",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // The recap entries start here. None sets MDFile or DbName, and their
                        // Names are plain phrases rather than prefix-and-number codes, so nothing
                        // in this list ties them to a file column. Each is a Text field checked by
                        // the shared pattern: a count such as "10250" or "10,250" matches, while
                        // an empty string fails.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
              new FieldInfo
            {
                Name = "5 Digit percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "5 Digit percent – This is the percentage of all pieces that have a rate category (CQT-1008) of \"E\".",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                       // Percentages pass the pattern only as bare numbers: "37.5" matches,
                       // "37.5%" fails on the percent sign and "-2" fails on the minus.
                       Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "NDC percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "NDC percent – This is the percentage of all pieces that contain a \"B\" in destination entry (CQT-1105).",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // Apart from Name and Description, every recap entry is set up the same
                        // way: Text editor, the eleven version strings and the shared pattern.
                        // With no MDFile set, Name is the only field that tells these entries
                        // apart, and each recap Name is unique.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "SCF percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "SCF percent – This is the percentage of all pieces that contain a \"S\" in destination entry (CQT-1105).",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // Either decimal separator passes: "12.5" and "12,5" both match, because
                        // the group accepts a period or a comma at any position.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "ADC percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "ADC percent – This is the percentage of all pieces that contain a \"A\" in destination entry (CQT-1105).",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // A value with a leading or trailing space, such as " 40", fails, because
                        // the anchors require every character from start to end to be in the
                        // group.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "DDU percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "DDU percent – This is the percentage of all pieces that contain a \"D\" in destination entry (CQT-1105).",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // With default .NET regex options, \d also matches decimal digits outside
                        // 0-9 from other scripts, so such input passes here. MPA-1106's [0-9]
                        // class does not accept them.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },

             new FieldInfo
            {
                Name = "ORIGIN percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "ORIGIN percent - This is the percentage of all pieces that contain a \"N\" in destination entry (CQT-1105).",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // This Name's first word is in capitals, unlike the other percent entries,
                        // so an exact, case-sensitive comparison with "Origin percent" would not
                        // find it.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "Total FSS Discount Percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "Total FSS Discount Percent - This is the percentage of all CQT pieces that contain \"P\" in destination entry (CQT-1105).",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // The two FSS entries use the same pattern as the destination-entry
                        // percentages, so a value such as "3.25" is accepted in either one.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            },
            new FieldInfo
            {
                Name = "Total FSS Rate Percent",
                EditorType = FieldEditorType.Text,
                Versions = new[] { "13-1", "14-1", "14-2", "15-1", "17-1", "17-2", "18-1", "19-1", "21-1", "22-1",
                "23-1" },
                Description = "Total FSS Rate Percent - This is the percentage of all CQT pieces that contain one of the following rate category (CQT-1008) values:  FS, FC, FN, FF, FG, FH, FI, or FJ.",
                AllowedValues = new[]
                {
                    new ValueInfo
                    {
                        // The last entry in the list, which holds 28 fields in all: 19 tied to a
                        // file and column, followed by the nine recap figures.
                        Value=ONLY_DIGITS_REGEX,
                        Description = "Allowed only digits"
                    }
                }
            }
        };
    }
}
