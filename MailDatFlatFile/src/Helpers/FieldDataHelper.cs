/*
 * Picks the alignment for a field's value from the table it belongs to and the field's IDEAlliance
 * code. GetAlignment is an extension on FieldData. It starts from Alignment.AN and may override
 * that through a two-level switch: the outer switch picks the table type, and the inner switch
 * matches the field code string. A table or code without a case keeps AN, so a new field rule
 * means adding its code to the right table's inner switch. Every table that has a case here maps
 * code "1001" to AN_ZeroFillForNumeric.
 */
using daltebex.CommonX.Enumerations;
using daltebex.DABOX.MailDatCore;
using static daltebex.DABOX.MailDatCore.MailDatTableImportBase;

namespace MailDatFlatFile.Helpers
{
    /// <summary>
    /// Holds no state, so each GetAlignment call depends only on its two arguments and can be made
    /// as fData.GetAlignment(table).
    /// </summary>
    public static class FieldDataHelper
    {
        /// <summary>
        /// Needs tData non-null, because TableNameType is read first. fData is read only when the
        /// table has a case. Codes match exactly and case-sensitively, and a null code falls
        /// through every inner case, giving AN.
        /// </summary>
        public static Alignment GetAlignment(this FieldData fData, MailDatTableImportBase tData)
        {
            Alignment alignment;
            // This is the fallback for anything not matched below. For example, a table type with
            // no outer case, or a CRQ field whose code is not listed, returns AN unchanged.
            alignment = Alignment.AN;
            // Each outer case ends in break, so only one table's list is consulted. The same code
            // can map differently per table: "1153" is AN_ZeroFillForNumeric in CRQ but R in CSR.
            switch (tData.TableNameType)
            {
                case MDFiles.CRQ:
                    switch (fData.IDEAllianceCode)
                    {
                        // "1152" in CRQ is the only place any table yields Alignment.None; in MCS
                        // the same code yields N.
                        case "1152":
                            alignment = Alignment.None;
                            break;
                        case "1001":
                        case "1153":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        // Labels are distinct within one switch, so their order carries no
                        // meaning, and codes need not be sorted, as "1172" and "1108" after "1199"
                        // show.
                        case "1111":
                        case "1113":
                        case "1115":
                        case "1125":
                        case "1126":
                        case "1128":
                        case "1130":
                        case "1132":
                        case "1136":
                        case "1138":
                        case "1140":
                        case "1146":
                        case "1158":
                        case "1162":
                        case "1184":
                        case "1186":
                        case "1188":
                        case "1190":
                        case "1193":
                        case "1195":
                        case "1197":
                        case "1199":
                        case "1172":
                        case "1108":
                        case "1118":
                        case "1120":
                        case "1178":
                        case "1181":
                        case "1160":
                        case "2002":
                        case "2004":
                        case "2006":
                            // Example: a CRQ field with code "2004" passes the outer CRQ case,
                            // lands in this group and the method returns N.
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // ASR zero-fills three codes, including "1142", and sets eight codes to N; any
                // other ASR code stays AN.
                case MDFiles.ASR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                        case "1142":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1116":
                        case "1129":
                        case "1130":
                        case "1134":
                        case "1141":
                        case "1147":
                        case "1150":
                        case "1131":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // MCR zero-fills codes "1001" to "1003" and sets five codes to N.
                case MDFiles.MCR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                        case "1003":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1103":
                        case "1106":
                        case "1107":
                        case "1108":
                        case "1124":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // PCR has no N group: its eight listed codes all become AN_ZeroFillForNumeric, and
                // any other PCR code stays AN.
                case MDFiles.PCR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                        case "1003":
                        case "1004":
                        case "1102":
                        case "1103":
                        case "1104":
                        case "1106":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // UCR, and ICR below it, map only "1001" and "1002", both to zero-fill.
                case MDFiles.UCR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                case MDFiles.ICR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // In MCS, "1102" is N, while PCR and ADR zero-fill the same code.
                case MDFiles.MCS:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1004":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1102":
                        case "1105":
                        case "1106":
                        case "1107":
                        case "1108":
                        case "1141":
                        case "1142":
                        case "1152":
                        case "1158":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // ACS zero-fills "1001" and "1004" and leaves every other code as AN.
                case MDFiles.ACS:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1004":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // CSR has three outcomes besides the default: five codes are zero-filled, 28 codes
                // become N, and "1153" and "1155" map to R. This is the only place R is produced.
                case MDFiles.CSR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                        case "1101":
                        case "1123":
                        case "1136":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1006":
                        case "1109":
                        case "1113":
                        case "1115":
                        case "1116":
                        case "1117":
                        case "2001":
                        case "1199":
                        case "1200":
                        case "1175":
                        case "1172":
                        case "1184":
                        case "1190":
                        case "1191":
                        case "1192":
                        case "1193":
                        case "1194":
                        case "1195":
                        case "1196":
                        case "1179":
                        case "1120":
                        case "1121":
                        case "1122":
                        case "1133":
                        case "1137":
                        case "1139":
                        case "1163":
                        case "1189":
                            alignment = Alignment.N;
                            break;
                        case "1153":
                        case "1155":
                            alignment = Alignment.R;
                            break;
                    }
                    break;
                // MBI zero-fills "1001" and "1003" and sets six codes, including "1006" and
                // "1034", to N.
                case MDFiles.MBI:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1003":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1034":
                        case "1102":
                        case "1103":
                        case "1110":
                        case "1111":
                        case "1006":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // BSR sets "1002" to N, while most other tables that list "1002" zero-fill it.
                case MDFiles.BSR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1101":
                        case "1103":
                        case "1105":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1002":
                        case "1104":
                        case "1109":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // ACR zero-fills "1012" and "1114" alongside "1001", and sets "1034" and three
                // others to N.
                case MDFiles.ACR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1012":
                        case "1114":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1103":
                        case "1104":
                        case "1113":
                        case "1034":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // WSR zero-fills "1001" and "1002" and sets "1102" to "1104" to N.
                case MDFiles.WSR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1102":
                        case "1103":
                        case "1104":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // NLR zero-fills four codes and sets "1101" and "1006" to N.
                case MDFiles.NLR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1012":
                        case "1003":
                        case "1016":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1101":
                        case "1006":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // ADR zero-fills "1001" and "1102" and sets "1103", "1104" and "1006" to N.
                case MDFiles.ADR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1102":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1103":
                        case "1104":
                        case "1006":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // OMR, like BSR, sets "1002" to N and also sets "1034" to N.
                case MDFiles.OMR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1012":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1002":
                        case "1034":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // UPA zero-fills "1001", "1012" and "1018", and sets four codes, including "1034",
                // to N.
                case MDFiles.UPA:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1012":
                        case "1018":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1114":
                        case "1034":
                        case "1127":
                        case "1116":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // UTD zero-fills "1103" along with "1001" and "1018", and sets four codes to N.
                case MDFiles.UTD:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1018":
                        case "1103":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1101":
                        case "1102":
                        case "1006":
                        case "1120":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // DPF, PAR and STA each map only "1001"; every other code in those tables stays
                // AN.
                case MDFiles.DPF:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // MAR zero-fills five codes and sets five to N, among them "1024".
                case MDFiles.MAR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                        case "1003":
                        case "1004":
                        case "1109":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1101":
                        case "1102":
                        case "1103":
                        case "1106":
                        case "1024":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // DET zero-fills "1001" and "1018" and sets only "1034" to N.
                case MDFiles.DET:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1018":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1034":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                case MDFiles.PAR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // PIR zero-fills "1001" and "1002" and sets "1010" to N.
                case MDFiles.PIR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1010":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // PLR sets "1007" and "1008" to N.
                case MDFiles.PLR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1007":
                        case "1008":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // EMB zero-fills "1001" and "1005" and has no N codes.
                case MDFiles.EMB:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1005":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // EDR and EMR, below, have identical rules: "1001" and "1002" zero-filled.
                case MDFiles.EDR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                case MDFiles.EMR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                // LAR adds a single N code, "1102", to the usual two zero-filled codes.
                case MDFiles.LAR:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                        case "1102":
                            alignment = Alignment.N;
                            break;
                    }
                    break;
                // NTA zero-fills "1001" and "1002" only.
                case MDFiles.NTA:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                        case "1002":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
                case MDFiles.STA:
                    switch (fData.IDEAllianceCode)
                    {
                        case "1001":
                            alignment = Alignment.AN_ZeroFillForNumeric;
                            break;
                    }
                    break;
            }
            // The result is AN unless an inner case above reassigned it. No path throws once tData
            // is non-null and fData is available when read.
            return alignment;
        }
    }
}
