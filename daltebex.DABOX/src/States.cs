/*
 * Builds a single-column DataTable named "StateIDList" holding a two-space blank entry followed by
 * 62 two-letter codes in alphabetical order.
 */
using System;
using System.Data;

namespace daltebex.DABOX
{
    public class States
    {
        /// <summary>
        /// Builds a new table on every call, so a caller can sort, filter, bind or edit its copy
        /// without affecting the tables other callers get; nothing is cached.
        /// </summary>
        static public DataTable GetStateIDList()
        {
            DataTable dt = new DataTable("StateIDList");
            // The column is added by name only, so its DataType is the DataTable default of string
            // and each row holds a string.
            dt.Columns.Add("StateID");
            // The first row is two spaces rather than an empty string, so every value in the
            // column is exactly two characters long, and the blank entry comes first.
            dt.Rows.Add(new Object[] { "  " });
            // Rows keep insertion order, and the table has no primary key or unique constraint, so
            // the order and uniqueness of the codes rest entirely on this list.
            dt.Rows.Add(new Object[] { "AA" });
            dt.Rows.Add(new Object[] { "AE" });
            dt.Rows.Add(new Object[] { "AK" });
            dt.Rows.Add(new Object[] { "AL" });
            dt.Rows.Add(new Object[] { "AP" });
            dt.Rows.Add(new Object[] { "AR" });
            dt.Rows.Add(new Object[] { "AS" });
            dt.Rows.Add(new Object[] { "AZ" });
            dt.Rows.Add(new Object[] { "CA" });
            dt.Rows.Add(new Object[] { "CO" });
            dt.Rows.Add(new Object[] { "CT" });
            dt.Rows.Add(new Object[] { "DC" });
            dt.Rows.Add(new Object[] { "DE" });
            dt.Rows.Add(new Object[] { "FL" });
            dt.Rows.Add(new Object[] { "FM" });
            dt.Rows.Add(new Object[] { "GA" });
            dt.Rows.Add(new Object[] { "GU" });
            dt.Rows.Add(new Object[] { "HI" });
            dt.Rows.Add(new Object[] { "IA" });
            dt.Rows.Add(new Object[] { "ID" });
            dt.Rows.Add(new Object[] { "IL" });
            dt.Rows.Add(new Object[] { "IN" });
            dt.Rows.Add(new Object[] { "KS" });
            dt.Rows.Add(new Object[] { "KY" });
            dt.Rows.Add(new Object[] { "LA" });
            dt.Rows.Add(new Object[] { "MA" });
            dt.Rows.Add(new Object[] { "MD" });
            dt.Rows.Add(new Object[] { "ME" });
            dt.Rows.Add(new Object[] { "MH" });
            dt.Rows.Add(new Object[] { "MI" });
            dt.Rows.Add(new Object[] { "MN" });
            dt.Rows.Add(new Object[] { "MO" });
            dt.Rows.Add(new Object[] { "MP" });
            dt.Rows.Add(new Object[] { "MS" });
            dt.Rows.Add(new Object[] { "MT" });
            dt.Rows.Add(new Object[] { "NC" });
            dt.Rows.Add(new Object[] { "ND" });
            dt.Rows.Add(new Object[] { "NE" });
            dt.Rows.Add(new Object[] { "NH" });
            dt.Rows.Add(new Object[] { "NJ" });
            dt.Rows.Add(new Object[] { "NM" });
            dt.Rows.Add(new Object[] { "NV" });
            dt.Rows.Add(new Object[] { "NY" });
            dt.Rows.Add(new Object[] { "OH" });
            dt.Rows.Add(new Object[] { "OK" });
            dt.Rows.Add(new Object[] { "OR" });
            dt.Rows.Add(new Object[] { "PA" });
            dt.Rows.Add(new Object[] { "PR" });
            dt.Rows.Add(new Object[] { "PW" });
            dt.Rows.Add(new Object[] { "RI" });
            dt.Rows.Add(new Object[] { "SC" });
            dt.Rows.Add(new Object[] { "SD" });
            dt.Rows.Add(new Object[] { "TN" });
            dt.Rows.Add(new Object[] { "TX" });
            dt.Rows.Add(new Object[] { "UT" });
            dt.Rows.Add(new Object[] { "VA" });
            dt.Rows.Add(new Object[] { "VI" });
            dt.Rows.Add(new Object[] { "VT" });
            dt.Rows.Add(new Object[] { "WA" });
            dt.Rows.Add(new Object[] { "WI" });
            dt.Rows.Add(new Object[] { "WV" });
            dt.Rows.Add(new Object[] { "WY" });
            // AcceptChanges is not called, so every row is returned in the Added state.
            return dt;
        }
    }
}
