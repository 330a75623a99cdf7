/*
 * Converts postage statement parts from several schema editions (two editions of the 3600 form,
 * plus 3602N, 3602R and 3605R) into one general PS3700PartType, and builds zero-margin WPF
 * paragraphs and tables. Each part conversion is a static extension method with three steps: copy
 * the code, build a fixed four-entry totals list, and flatten the edition's item tables into one
 * list in a fixed order. The 3602 and 3605 conversions also take a statementType string. Its last
 * six characters are read as a yyyyMM date, which picks the ItemIndex of at most one Option item
 * placed at a set point among the items. No state is kept between calls, so the methods can be
 * called in any order, and header conversions copy the shared header fields with nulls mapped to
 * empty strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using wbXMLRequest;

namespace daltebex.RPTX.Helpers
{
    using Table = System.Windows.Documents.Table;
    /// <summary>
    ///     Helper class for drawer rendering
    /// </summary>
    public static class DrawerHelper
    {
        /// <summary>
        ///     Wrapper for creating a new <see cref="Paragraph"/>
        /// </summary>
        /// <param name="inline"></param>
        /// <returns></returns>
        public static Paragraph NewParagraph(Inline inline = null)
        {
            // The single-argument Paragraph constructor places the given inline into the
            // paragraph's Inlines, so the result holds exactly that one inline; the parameterless
            // path leaves Inlines empty for the caller to fill.
            Paragraph ret;

            // A null inline gives an empty paragraph that the caller can fill later.
            if (inline != null)
                ret = new Paragraph(inline);
            else
                ret = new Paragraph();

            // The margin is reset to zero so that consecutive paragraphs do not pick up the
            // default FlowDocument spacing.
            ret.Margin = new Thickness(0);

            // Each call builds a new Paragraph. A WPF block can belong to only one parent
            // collection at a time, so a returned paragraph must not be added to two documents or
            // sections.
            return ret;
        }

        /// <summary>
        ///     Wrapper for creating a new <see cref="Table"/>
        /// </summary>
        /// <returns></returns>
        public static Table NewTable()
        {
            // The zero margin keeps tables flush with the neighbouring paragraphs made by
            // NewParagraph.
            return new Table
            {
                Margin = new Thickness(0)
            };
        }

        #region Updated GenerateStatementRequest3600RpmType_202307

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3600RpmType_202307.AttachmentLocalType.PartsLocalType.PartLocalType"/> to a <see cref="PS3700PartType"/>
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static PS3700PartType ToGeneral(this GenerateStatementRequest3600RpmType_202307.AttachmentLocalType.PartsLocalType.PartLocalType part)
        {
            // A null part gives null, so callers must handle a null result.
            if (part == null)
                return null;

            // The 202307 and 201409 3600 editions have single-valued Code and totals, so they are
            // copied without FirstOrDefault.
            var ret = new PS3700PartType
            {
                Code = part.Code
            };

            // assign totals
            ret.Totals = new PS3700PartType.TotalsLocalType
            {
                Item = new List<PS3700PartTotalType>()
                {
                    new PS3700PartTotalType
                    {
                        // These four names and their order are the same in every part conversion
                        // in this class, so the result has one shape whichever edition it came
                        // from. A missing source total still produces its entry, with an empty
                        // Value rather than a shorter list.
                        TotalName = "PartTotal",
                        Value = part.PartTotal?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal",
                        Value = part.SubTotal?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal2",
                        Value = part.SubTotal?.Total2 ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal3",
                        Value = part.SubTotal?.Total3 ?? string.Empty
                    }
                }
            };

            // assign items
            ret.Items = new PS3700PartType.ItemsLocalType();
            // Tables are appended in order Table1 through Table11, followed by ExtraServices,
            // which gives the order of the resulting item list. List.AddRange throws if a present
            // table has a null EntryItemPackage.
            var items = new List<EntryItemPackageType>();

            // Only a null table is skipped. A present table with an empty EntryItemPackage list
            // adds nothing, and packages keep the order they had inside their table.
            if (part.Table1 != null)
                items.AddRange(part.Table1.EntryItemPackage);

            if (part.Table2 != null)
                items.AddRange(part.Table2.EntryItemPackage);

            if (part.Table3 != null)
                items.AddRange(part.Table3.EntryItemPackage);

            if (part.Table4 != null)
                items.AddRange(part.Table4.EntryItemPackage);

            // Each table check is independent, so any mix of present and missing tables is
            // accepted; for example, if only Table5 and Table9 are present, the result is Table5's
            // packages followed by Table9's.
            if (part.Table5 != null)
                items.AddRange(part.Table5.EntryItemPackage);

            if (part.Table6 != null)
                items.AddRange(part.Table6.EntryItemPackage);

            if (part.Table7 != null)
                items.AddRange(part.Table7.EntryItemPackage);

            if (part.Table8 != null)
                items.AddRange(part.Table8.EntryItemPackage);

            if (part.Table9 != null)
                items.AddRange(part.Table9.EntryItemPackage);

            if (part.Table10 != null)
                items.AddRange(part.Table10.EntryItemPackage);

            // Table11 is the last numbered table read, so every numbered table's packages come
            // before ExtraServices.
            if (part.Table11 != null)
                items.AddRange(part.Table11.EntryItemPackage);

            // Here ExtraServices is a single holder with one EntryItemPackage list, like the
            // numbered tables, rather than a list of groups as in the 3602 and 3605 editions.
            if (part.ExtraServices != null)
                items.AddRange(part.ExtraServices.EntryItemPackage);

            // Item is assigned only after every table has been gathered. A part with no tables at
            // all still gets a non-null, empty Item list, so readers of the result get a list to
            // iterate even then.
            ret.Items.Item = items;

            // return
            return ret;
        }

        #endregion

        #region GenerateStatementRequest3600RpmType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3600RpmType_201409.AttachmentLocalType.PartsLocalType.PartLocalType"/> to a <see cref="PS3700PartType"/>
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static PS3700PartType ToGeneral(this GenerateStatementRequest3600RpmType_201409.AttachmentLocalType.PartsLocalType.PartLocalType part)
        {
            // A null part gives null instead of an empty PS3700PartType.
            if (part == null)
                return null;

            // Code is copied as is, so a null Code stays null here. The 3602 and 3605 conversions
            // differ: they turn an empty Code list or a null first entry into an empty string.
            var ret = new PS3700PartType
            {
                Code = part.Code
            };

            // assign totals
            ret.Totals = new PS3700PartType.TotalsLocalType
            {
                Item = new List<PS3700PartTotalType>()
                {
                    new PS3700PartTotalType
                    {
                        // The ?. operators turn a missing PartTotal or SubTotal into empty
                        // strings. A present SubTotal with only some of Total, Total2 and Total3
                        // set gives empty strings just for the unset ones.
                        TotalName = "PartTotal",
                        Value = part.PartTotal?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal",
                        Value = part.SubTotal?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal2",
                        Value = part.SubTotal?.Total2 ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal3",
                        Value = part.SubTotal?.Total3 ?? string.Empty
                    }
                }
            };

            // assign items
            ret.Items = new PS3700PartType.ItemsLocalType();
            // This uses the same table order as the 202307 edition: Table1 through Table11, then
            // ExtraServices.
            var items = new List<EntryItemPackageType>();

            // This sequence of checks mirrors the 202307 conversion table for table, so both
            // editions give the same item order for the same table contents.
            if (part.Table1 != null)
                items.AddRange(part.Table1.EntryItemPackage);

            if (part.Table2 != null)
                items.AddRange(part.Table2.EntryItemPackage);

            if (part.Table3 != null)
                items.AddRange(part.Table3.EntryItemPackage);

            if (part.Table4 != null)
                items.AddRange(part.Table4.EntryItemPackage);

            if (part.Table5 != null)
                items.AddRange(part.Table5.EntryItemPackage);

            if (part.Table6 != null)
                items.AddRange(part.Table6.EntryItemPackage);

            if (part.Table7 != null)
                items.AddRange(part.Table7.EntryItemPackage);

            if (part.Table8 != null)
                items.AddRange(part.Table8.EntryItemPackage);

            if (part.Table9 != null)
                items.AddRange(part.Table9.EntryItemPackage);

            if (part.Table10 != null)
                items.AddRange(part.Table10.EntryItemPackage);

            if (part.Table11 != null)
                items.AddRange(part.Table11.EntryItemPackage);

            // ExtraServices packages are added last, after Table11, just as in the 202307
            // conversion.
            if (part.ExtraServices != null)
                items.AddRange(part.ExtraServices.EntryItemPackage);

            // As in the 202307 conversion, Item is always a non-null list, and it is empty when no
            // table was present.
            ret.Items.Item = items;

            // return
            return ret;
        }

        #endregion

        #region GenerateStatementRequest3602NType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3602NType_201409.AttachmentLocalType.PartsLocalType.PartLocalType"/> to a <see cref="PS3700PartType"/>
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static PS3700PartType ToGeneral(this GenerateStatementRequest3602NType_201409.AttachmentLocalType.PartsLocalType.PartLocalType part, string statementType)
        {
            // A null part gives null. statementType is read only when an Option entry is present.
            if (part == null)
                return null;

            // Code is a list in this edition, so its first entry is taken. An empty list gives an
            // empty string, but a null list throws.
            var ret = new PS3700PartType
            {
                Code = part.Code.FirstOrDefault() ?? string.Empty
            };

            // assign totals
            ret.Totals = new PS3700PartType.TotalsLocalType
            {
                Item = new List<PS3700PartTotalType>()
                {
                    new PS3700PartTotalType
                    {
                        // Only the first PartTotal and SubTotal entries are read. When a list is
                        // null or empty, the total becomes an empty string instead of being
                        // omitted.
                        TotalName = "PartTotal",
                        Value = part.PartTotal?.FirstOrDefault()?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal",
                        Value = part.SubTotal?.FirstOrDefault()?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal2",
                        Value = part.SubTotal?.FirstOrDefault()?.Total2 ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal3",
                        Value = part.SubTotal?.FirstOrDefault()?.Total3 ?? string.Empty
                    }
                }
            };

            // assign items
            ret.Items = new PS3700PartType.ItemsLocalType();
            // Items are gathered in three stages: first the fixed tables, then at most one Option
            // item chosen by part code and edition, then the pallet fee, parcel and RPN tables.
            var items = new List<EntryItemPackageType>();

            // Each source table is a list of groups, and their item packages are flattened in
            // group order. A group whose EntryItemPackage is null makes SelectMany throw.
            if (part.Carton != null)
                items.AddRange(part.Carton.SelectMany(p => p.EntryItemPackage));

            // The weight-based entry groups follow Carton in this fixed order. A missing group is
            // skipped and leaves no placeholder in the list.
            if (part.EntriesLess3Oz != null)
                items.AddRange(part.EntriesLess3Oz.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesLess3OzNon != null)
                items.AddRange(part.EntriesLess3OzNon.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesLess3OzWith != null)
                items.AddRange(part.EntriesLess3OzWith.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3Oz != null)
                items.AddRange(part.EntriesOver3Oz.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3OzNon != null)
                items.AddRange(part.EntriesOver3OzNon.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3OzNonWith != null)
                items.AddRange(part.EntriesOver3OzNonWith.SelectMany(p => p.EntryItemPackage));

            // EntriesOver3OzWith is the last of the weight groups, so the service, discount and
            // incentive tables that follow come after all of them.
            if (part.EntriesOver3OzWith != null)
                items.AddRange(part.EntriesOver3OzWith.SelectMany(p => p.EntryItemPackage));

            // Unlike in the 3600 conversions, ExtraServices is not last here; it sits between the
            // weight groups and MarketMail.
            if (part.ExtraServices != null)
                items.AddRange(part.ExtraServices.SelectMany(p => p.EntryItemPackage));

            if (part.MarketMail != null)
                items.AddRange(part.MarketMail.SelectMany(p => p.EntryItemPackage));

            if (part.ContainerizationDiscount != null)
                items.AddRange(part.ContainerizationDiscount.SelectMany(p => p.EntryItemPackage));

            if (part.SCFPalletDiscount != null)
                items.AddRange(part.SCFPalletDiscount.SelectMany(p => p.EntryItemPackage));

            // MarriageMailIncentive2Oz is the last table added before the Option item, so its
            // packages always come before Option in the result.
            if (part.MarriageMailIncentive2Oz != null)
                items.AddRange(part.MarriageMailIncentive2Oz.SelectMany(p => p.EntryItemPackage));

            // A null Option list skips the whole switch, so no Option item is added and
            // statementType is never read.
            if (part.Option != null)
            {
                // Only the first Option entry is used, and any further entries are ignored. If the
                // list is empty, option is null and no Option item is added.
                var option = part.Option.FirstOrDefault();

                // The line number for the Option item depends on the part code. Only codes A, C, D
                // and F add it; any other code leaves Option out of the items. If part.Code is
                // null, FirstOrDefault throws.
                switch (part.Code.FirstOrDefault())
                {
                    // Part A has two outcomes. Index 14 is used for editions from 2023-07 on, and
                    // index 10 is used for earlier editions or when statementType is null or too
                    // short to hold a date.
                    case "A":
                        // Every case repeats this null check, so an empty Option list adds no item
                        // whatever the part code is.
                        if (option != null)
                        {
                            // The length check is strictly greater than six. A value of exactly
                            // six characters, such as "202307", therefore takes the else branch
                            // and uses the older line number.
                            if (statementType != null && statementType.Length > 6)
                            {
                                // The edition is read from the last six characters of
                                // statementType as yyyyMM. For example, "X202307" gives July 1,
                                // 2023, so the item is filed under line 14. "X202306" gives June
                                // 1, 2023, so it falls back to line 10. This parse is not wrapped
                                // in a try, so a suffix that is not a valid yyyyMM throws
                                // FormatException to the caller.
                                if (DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat) >= new DateTime(2023, 07, 1))

                                {
                                    // Option is mapped to a single-entry item. Its piece count and
                                    // total become one-element lists, matching the list-shaped
                                    // fields of EntryItemPackageType.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 14,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });

                                }
                                else
                                {
                                    // Editions before 2023-07 use index 10, the same index used
                                    // when no edition date is available.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 10,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                            }
                            else
                            {
                                // A null statementType, or one of six characters or fewer, skips
                                // the parse, so this branch cannot throw and always gives index
                                // 10.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 10,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }
                        // Control then goes on to the pallet fee, parcel and RPN tables, which are
                        // appended whatever the code.
                        break;
                    // Part C has three outcomes: 73, 48 and 47. Like part A it has no try, so a
                    // bad date suffix throws FormatException out of this method.
                    case "C":

                        if (option != null)
                        {
                            // Requiring more than six characters keeps Substring's start index at
                            // one or more. A string of exactly six characters takes the else
                            // branch and gives index 47, even if it is itself a valid yyyyMM.
                            if (statementType != null && statementType.Length > 6)
                            {
                                // The date is parsed once and then compared against cut-offs from
                                // newest to oldest. The first match wins, so a new edition's
                                // cut-off must be placed above the older ones. For example,
                                // 2022-05 fails the 2023-07 check, passes the 2022-01 check and
                                // gets line 48. Anything before 2022-01 gets line 47.
                                var date = DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat);

                                // ParseExact with yyyyMM yields the first of the month at
                                // midnight, so a suffix of 202307 equals this cut-off and passes
                                // the >= test.
                                if (date >= new DateTime(2023, 07, 1))
                                {
                                    // Index 73 is the newest C index and covers every edition from
                                    // 2023-07 onward.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 73,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                                else if (date >= new DateTime(2022, 01, 1))
                                {
                                    // This branch covers 2022-01 through 2023-06 inclusive; for
                                    // example, "X202306" fails the 2023-07 check and gets 48.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 48,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                                else
                                {
                                    // For example, "X202112" fails both cut-offs and gets 47.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 47,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                            }
                            else
                            {
                                // Without a usable edition date, part C defaults to 47, the same
                                // index as the oldest editions.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 47, 
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }
 
                        break;
                    // Part D has a single cut-off and two outcomes, 28 and 24. There is no try
                    // here, so a longer statementType whose last six characters are not a valid
                    // yyyyMM throws FormatException.
                    case "D":

                        if (option != null)
                        {
                            // The short-circuit && means ParseExact runs only when statementType
                            // has more than six characters. Null or short values go to line 24.
                            // The cut-off here is January 2023, not July as in parts A and C.
                            if (statementType != null && statementType.Length > 6 && DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat) >= new DateTime(2023, 01, 1))
                            {
                                // For example, "X202301" equals the cut-off and gets 28, while
                                // "X202212" gets 24.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 28,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                            else
                            {
                                // This branch covers editions before 2023-01 as well as any null
                                // or short statementType.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 24,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }

                        break;
                    // Part F is the only case in this conversion that is wrapped in a try. It has
                    // five possible outcomes.
                    case "F":

                        if (option != null)
                        {
                            // For part F, any exception from the parse or comparison is caught and
                            // the item is still added under line 54. This is the same line used
                            // for pre-2021-08 editions and for missing statementType. A bad suffix
                            // therefore never drops the Option item here.
                            try
                            {
                                // The parse uses the en-US format provider, so the year and month
                                // are read in the Gregorian calendar whatever the current culture
                                // is. Only strings longer than six characters reach it.
                                if (statementType != null && statementType.Length > 6)
                                {
                                    // The cut-offs are checked newest first: 2023-07 → 67, 2023-01
                                    // → 58, 2022-07 → 52, 2021-08 → 62, and earlier → 54. For
                                    // example, 2022-09 misses the first two checks, passes 2022-07
                                    // and gets line 52. Line numbers are not monotonic in date, so
                                    // do not reorder by value.
                                    var date = DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat);

                                    // From 2023-07 on, this first check matches and index 67 is
                                    // used, and the older cut-offs below are never tested for
                                    // those dates.
                                    if (date >= new DateTime(2023, 07, 1))
                                    {
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 67,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });

                                    }
                                    else if (date >= new DateTime(2023, 01, 1))
                                    {
                                        // This branch covers 2023-01 through 2023-06; for example,
                                        // "X202303" gets 58.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 58,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                    else if (date >= new DateTime(2022, 07, 1))
                                    {
                                        // This branch covers 2022-07 through 2022-12, so every
                                        // month of the second half of 2022 gets 52.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 52,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                    else if (date >= new DateTime(2021, 08, 1))
                                    {
                                        // This branch covers 2021-08 through 2022-06; for example,
                                        // "X202201" fails the three newer checks and gets 62.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 62,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                    else
                                    {
                                        // Editions before 2021-08, such as "X202107", fall through
                                        // every cut-off and get 54.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 54,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                }
                                else
                                {
                                    // A null or short statementType gives 54 without any parse.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 54,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                                    
                            }
                            catch
                            {
                                // This is reached when the parse throws. For example, "X202313"
                                // has no month 13, so ParseExact fails and the item is still
                                // added, under 54.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 54,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }

                        }

                        // After a part F item is added, control goes on to the trailing tables.
                        break;
                    // A null first code also lands here, because a switch on a null string matches
                    // no case label, so no Option item is added.
                    default:
                        break;
                }
            }

            // Pallet fee, parcel and RPN items always follow the Option item in the list.
            if (part.PalletFee != null)
            {
                // These three tables are appended for every part code, whether or not an Option
                // item was added.
                items.AddRange(part.PalletFee.SelectMany(p => p.EntryItemPackage));
            }

            if (part.Parcels != null)
            {
                // Parcels packages follow the pallet fee packages.
                items.AddRange(part.Parcels.SelectMany(p => p.EntryItemPackage));
            }

            if (part.RpnTable != null)
            {
                // RpnTable packages are the last items in the list for this edition.
                items.AddRange(part.RpnTable.SelectMany(p => p.EntryItemPackage));
            }

            // Item is always a non-null list. It is empty only when no table was present and no
            // Option item was added.
            ret.Items.Item = items;

            // return
            return ret;
        }

        #endregion

        #region GenerateStatementRequest3602RType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3602RType_201409.AttachmentLocalType.PartsLocalType.PartLocalType"/> to a <see cref="PS3700PartType"/>
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static PS3700PartType ToGeneral(this GenerateStatementRequest3602RType_201409.AttachmentLocalType.PartsLocalType.PartLocalType part, string statementType)
        {
            // A null part gives null. statementType affects only the line number of the Option
            // item.
            if (part == null)
                return null;

            // This conversion follows the 3602N one for Code, totals, the Option cases and the
            // trailing tables, with the same indexes and cut-offs. Only the list of tables before
            // Option differs.
            var ret = new PS3700PartType
            {
                Code = part.Code.FirstOrDefault() ?? string.Empty
            };

            // assign totals
            ret.Totals = new PS3700PartType.TotalsLocalType
            {
                Item = new List<PS3700PartTotalType>()
                {
                    new PS3700PartTotalType
                    {
                        // As in 3602N, only the first PartTotal and SubTotal entries are read, and
                        // missing values become empty strings.
                        TotalName = "PartTotal",
                        Value = part.PartTotal?.FirstOrDefault()?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal",
                        Value = part.SubTotal?.FirstOrDefault()?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal2",
                        Value = part.SubTotal?.FirstOrDefault()?.Total2 ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal3",
                        Value = part.SubTotal?.FirstOrDefault()?.Total3 ?? string.Empty
                    }
                }
            };

            // assign items
            ret.Items = new PS3700PartType.ItemsLocalType();
            // Tables are flattened group by group in the order below, then the Option item is
            // added, then the pallet fee, parcel and RPN tables.
            var items = new List<EntryItemPackageType>();

            // Each group must have a non-null EntryItemPackage, or SelectMany throws when AddRange
            // enumerates it.
            if (part.Carton != null)
                items.AddRange(part.Carton.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesLess3Oz != null)
                items.AddRange(part.EntriesLess3Oz.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesLess3OzNon != null)
                items.AddRange(part.EntriesLess3OzNon.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesLess3OzWith != null)
                items.AddRange(part.EntriesLess3OzWith.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3Oz != null)
                items.AddRange(part.EntriesOver3Oz.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3OzNon != null)
                items.AddRange(part.EntriesOver3OzNon.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3OzNonWith != null)
                items.AddRange(part.EntriesOver3OzNonWith.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesOver3OzWith != null)
                items.AddRange(part.EntriesOver3OzWith.SelectMany(p => p.EntryItemPackage));

            if (part.ExtraServices != null)
                items.AddRange(part.ExtraServices.SelectMany(p => p.EntryItemPackage));

            // MarketMail follows ExtraServices, as in the 3602N conversion.
            if (part.MarketMail != null)
                items.AddRange(part.MarketMail.SelectMany(p => p.EntryItemPackage));

            if (part.ContainerizationDiscount != null)
                items.AddRange(part.ContainerizationDiscount.SelectMany(p => p.EntryItemPackage));

            if (part.EntriesLess3OzNonWith != null)
                items.AddRange(part.EntriesLess3OzNonWith.SelectMany(p => p.EntryItemPackage));

            if (part.SCFPalletDiscount != null)
                items.AddRange(part.SCFPalletDiscount.SelectMany(p => p.EntryItemPackage));

            // MarriageMailIncentive2Oz is the last table before the Option item.
            if (part.MarriageMailIncentive2Oz != null)
                items.AddRange(part.MarriageMailIncentive2Oz.SelectMany(p => p.EntryItemPackage));

            // A null Option list skips the switch and adds no Option item.
            if (part.Option != null)
            {
                // Only the first Option entry is used. An empty list gives null, which each case
                // checks.
                var option = part.Option.FirstOrDefault();

                // The first code is read again here. A null Code list would already have thrown
                // when Code was set, so this switch only ever sees a list.
                switch (part.Code.FirstOrDefault())
                {
                    // Part A gives 14 from 2023-07 on and 10 otherwise.
                    case "A":
                        // An empty Option list leaves option null, so nothing is added for part A.
                        if (option != null)
                        {
                            if (statementType != null && statementType.Length > 6)
                            {
                                // This uses the same yyyyMM suffix rule and the same 2023-07
                                // cut-off as the 3602N part A. An unparsable suffix throws to the
                                // caller here because there is no try.
                                if (DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat) >= new DateTime(2023, 07, 1))

                                {
                                    // For example, "X202307" meets the cut-off and gives 14.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 14,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });

                                }
                                else
                                {
                                    // For example, "X202306" falls short of the cut-off and gives
                                    // 10.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 10,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                            }
                            else
                            {
                                // A null or short statementType gives 10 without any parse.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 10,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }
                        // Control continues to the pallet fee, parcel and RPN tables.
                        break;
                    // Part C has three outcomes and no try, so a bad date suffix throws
                    // FormatException out of this method.
                    case "C":

                        if (option != null)
                        {
                            // The length guard keeps Substring's start index non-negative. Six or
                            // fewer characters go to index 47.
                            if (statementType != null && statementType.Length > 6)
                            {
                                // These are the same C cut-offs as in 3602N: 2023-07 → 73, 2022-01
                                // → 48, and otherwise 47.
                                var date = DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat);

                                // The parsed date is the first of its month, so "X202307" matches
                                // this check.
                                if (date >= new DateTime(2023, 07, 1))
                                {
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 73,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                                else if (date >= new DateTime(2022, 01, 1))
                                {
                                    // This covers 2022-01 through 2023-06, for example "X202205".
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 48,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                                else
                                {
                                    // This covers editions before 2022-01, such as "X202112".
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 47,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                            }
                            else
                            {
                                // No usable edition date gives 47.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 47,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }

                        break;
                    // Part D has one cut-off, 2023-01, and no try, so an invalid suffix throws to
                    // the caller.
                    case "D":

                        if (option != null)
                        {
                            // ParseExact is reached only for values longer than six characters.
                            // From 2023-01 onward the line is 28, and before that, or without a
                            // date, it is 24.
                            if (statementType != null && statementType.Length > 6 && DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat) >= new DateTime(2023, 01, 1))
                            {
                                // "X202301" and later editions give 28.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 28,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                            else
                            {
                                // Editions before 2023-01, and null or short values, give 24.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 24,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }


                        break;
                    case "F":

                        // Part F behaves as in the 3602N conversion. Parse failures are caught and
                        // the item falls back to line 54.
                        if (option != null && option != null)
                        {
                            // The try covers the whole date choice, so any exception from the
                            // parse or comparison sends the item to the catch below instead of out
                            // of this method.
                            try
                            {
                                // Strings of six characters or fewer skip the parse and get 54.
                                if (statementType != null && statementType.Length > 6)
                                {
                                    // Cut-offs are checked newest first, exactly as in the 3602N
                                    // conversion. Keep the two in step when adding an edition.
                                    var date = DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat);

                                    // From 2023-07 on, the first check matches and gives 67.
                                    if (date >= new DateTime(2023, 07, 1))
                                    {
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 67,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });

                                    }
                                    else if (date >= new DateTime(2023, 01, 1))
                                    {
                                        // 2023-01 through 2023-06 give 58.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 58,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                    else if (date >= new DateTime(2022, 07, 1))
                                    {
                                        // 2022-07 through 2022-12 give 52.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 52,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                    else if (date >= new DateTime(2021, 08, 1))
                                    {
                                        // 2021-08 through 2022-06 give 62; for example, "X202201".
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 62,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                    else
                                    {
                                        // Earlier editions, such as "X202107", give 54.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 54,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }
                                }
                                else
                                {
                                    // A null or short statementType gives 54.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 54,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                            }
                            catch
                            {
                                // A suffix that is not a valid yyyyMM, such as one with month 13,
                                // throws in ParseExact and lands here with 54.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 54,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }

                        }

                        break;
                    // Codes other than A, C, D and F, including a null first code, add no Option
                    // item.
                    default:
                        break;
                }
            }

            // Pallet fee, parcel and RPN tables follow the Option item for every code.
            if (part.PalletFee != null)
            {
                items.AddRange(part.PalletFee.SelectMany(p => p.EntryItemPackage));
            }

            // Parcels packages come after the pallet fee packages.
            if (part.Parcels != null)
            {
                items.AddRange(part.Parcels.SelectMany(p => p.EntryItemPackage));
            }

            // RpnTable packages end the list.
            if (part.RpnTable != null)
            {
                items.AddRange(part.RpnTable.SelectMany(p => p.EntryItemPackage));
            }

            // Item is always a non-null list, even when no table or Option item was present.
            ret.Items.Item = items;

            // return
            return ret;
        }

        #endregion

        #region GenerateStatementRequest3605RType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3605RType_201409.AttachmentLocalType.PartsLocalType.PartLocalType"/> to a <see cref="PS3700PartType"/>
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        public static PS3700PartType ToGeneral(this GenerateStatementRequest3605RType_201409.AttachmentLocalType.PartsLocalType.PartLocalType part, string statementType)
        {
            // A null part gives null. statementType affects only the line number of the part A
            // Option item.
            if (part == null)
                return null;

            // Code takes the first entry of the Code list. An empty list or a null first entry
            // gives an empty string, and a null list throws here.
            var ret = new PS3700PartType
            {
                Code = part.Code.FirstOrDefault() ?? string.Empty
            };

            // assign totals
            ret.Totals = new PS3700PartType.TotalsLocalType
            {
                Item = new List<PS3700PartTotalType>()
                {
                    new PS3700PartTotalType
                    {
                        // Only the first PartTotal and SubTotal entries are read, and a null or
                        // empty list gives empty strings.
                        TotalName = "PartTotal",
                        Value = part.PartTotal?.FirstOrDefault()?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal",
                        Value = part.SubTotal?.FirstOrDefault()?.Total ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal2",
                        Value = part.SubTotal?.FirstOrDefault()?.Total2 ?? string.Empty
                    },
                    new PS3700PartTotalType
                    {
                        TotalName = "Subtotal3",
                        Value = part.SubTotal?.FirstOrDefault()?.Total3 ?? string.Empty
                    }
                }
            };

            // assign items
            ret.Items = new PS3700PartType.ItemsLocalType();
            // The tables are flattened in the order listed below, and the Option item, if any, is
            // appended last.
            var items = new List<EntryItemPackageType>();

            // Each table is a list of groups whose packages are flattened in group order. A group
            // with a null EntryItemPackage makes SelectMany throw.
            if (part.CarrierRouteFlats != null)
                items.AddRange(part.CarrierRouteFlats.SelectMany(p => p.EntryItemPackage));

            if (part.CarrierRouteFlatsFss != null)
                items.AddRange(part.CarrierRouteFlatsFss.SelectMany(p => p.EntryItemPackage));

            if (part.CarrierRouteFlatsWith != null)
                items.AddRange(part.CarrierRouteFlatsWith.SelectMany(p => p.EntryItemPackage));

            if (part.CarrierRouteParcels != null)
                items.AddRange(part.CarrierRouteParcels.SelectMany(p => p.EntryItemPackage));

            // ExtraServices sits after the carrier route groups here, not at the end as in the
            // 3600 conversions.
            if (part.ExtraServices != null)
                items.AddRange(part.ExtraServices.SelectMany(p => p.EntryItemPackage));

            if (part.IrregularParcels != null)
                items.AddRange(part.IrregularParcels.SelectMany(p => p.EntryItemPackage));

            if (part.LibraryMail != null)
                items.AddRange(part.LibraryMail.SelectMany(p => p.EntryItemPackage));

            if (part.MachinableParcels != null)
                items.AddRange(part.MachinableParcels.SelectMany(p => p.EntryItemPackage));

            if (part.MediaMail != null)
                items.AddRange(part.MediaMail.SelectMany(p => p.EntryItemPackage));

            if (part.NonpresortedFlats != null)
                items.AddRange(part.NonpresortedFlats.SelectMany(p => p.EntryItemPackage));

            if (part.NonpresortedParcels != null)
                items.AddRange(part.NonpresortedParcels.SelectMany(p => p.EntryItemPackage));

            // The Packages groups are added in the order Packages, PackagesEntry, PackagesNon,
            // PackagesOver, PackagesSimple.
            if (part.Packages != null)
                items.AddRange(part.Packages.SelectMany(p => p.EntryItemPackage));

            if (part.PackagesEntry != null)
                items.AddRange(part.PackagesEntry.SelectMany(p => p.EntryItemPackage));

            if (part.PackagesNon != null)
                items.AddRange(part.PackagesNon.SelectMany(p => p.EntryItemPackage));

            if (part.PackagesOver != null)
                items.AddRange(part.PackagesOver.SelectMany(p => p.EntryItemPackage));

            if (part.PackagesSimple != null)
                items.AddRange(part.PackagesSimple.SelectMany(p => p.EntryItemPackage));

            // ParcelSelectGroundBalloon comes before the presorted tables, while the cubic tiers
            // are added after PresortedParcels.
            if (part.ParcelSelectGroundBalloon != null)
                items.AddRange(part.ParcelSelectGroundBalloon.SelectMany(p => p.EntryItemPackage));

            if (part.PresortedFlats != null)
                items.AddRange(part.PresortedFlats.SelectMany(p => p.EntryItemPackage));

            if (part.PresortedParcels != null)
                items.AddRange(part.PresortedParcels.SelectMany(p => p.EntryItemPackage));

            // The cubic tiers are added in numeric order, Tier1 through Tier10, so Tier10 packages
            // are the last table items.
            if (part.ParcelSelectGroundCubicTier1 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier1.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier2 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier2.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier3 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier3.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier4 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier4.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier5 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier5.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier6 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier6.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier7 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier7.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier8 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier8.SelectMany(p => p.EntryItemPackage));

            if (part.ParcelSelectGroundCubicTier9 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier9.SelectMany(p => p.EntryItemPackage));

            // Tier10 is the last table. The Option item, if any, follows it and ends the list.
            if (part.ParcelSelectGroundCubicTier10 != null)
                items.AddRange(part.ParcelSelectGroundCubicTier10.SelectMany(p => p.EntryItemPackage));

            // A null Option list adds no Option item, and statementType is then never read.
            if (part.Option != null)
            {
                // Only the first Option entry is used, and an empty list gives null.
                var option = part.Option.FirstOrDefault();
                // Codes other than A add no Option item for this edition.
                switch (part.Code.FirstOrDefault())
                {
                    // Part A gives 28 from 2023-07 on and 92 otherwise, including every case where
                    // the date cannot be read.
                    case "A":
                        // An empty Option list leaves option null, and nothing is added.
                        if (option != null)
                        {
                            // For this edition only part A carries an Option item. Any exception
                            // while reading the date is caught, and the item is placed on line 92.
                            try
                            {
                                // Strings of six characters or fewer skip the parse and go to 92.
                                if (statementType != null && statementType.Length > 6)
                                {
                                    // From 2023-07 onward the Option item moves to line 28, and
                                    // earlier editions use line 92. For example, "X202401" gives
                                    // 28 and "X202212" gives 92.
                                    if (DateTime.ParseExact(statementType.Substring(statementType.Length - 6), "yyyyMM", CultureInfo.GetCultureInfo("EN-us").DateTimeFormat) >= new DateTime(2023, 07, 1))

                                    {
                                        // The parsed date is the first of its month, so a suffix
                                        // of 202307 meets the cut-off and gives 28.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 28,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });

                                    }
                                    else
                                    {
                                        // Editions before 2023-07 give 92.
                                        items.Add(new EntryItemPackageType
                                        {
                                            ItemIndex = 92,
                                            NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                            TotalPostage = new List<string>() { option.Total },
                                        });
                                    }

                                }
                                else
                                {
                                    // A null or short statementType gives 92.
                                    items.Add(new EntryItemPackageType
                                    {
                                        ItemIndex = 92,
                                        NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                        TotalPostage = new List<string>() { option.Total },
                                    });
                                }
                            }
                            catch (Exception)
                            {
                                // catch (Exception) catches any exception from the try. A suffix
                                // with an invalid month such as 13 therefore still produces the
                                // item, under 92, instead of failing the conversion.
                                items.Add(new EntryItemPackageType
                                {
                                    ItemIndex = 92,
                                    NumberOfPieces = new List<string>() { option.NumberOfPieces },
                                    TotalPostage = new List<string>() { option.Total },
                                });
                            }
                        }
                        break;
                    // Codes other than A, and a null first code, reach here and add no Option
                    // item.
                    default:
                        break;
                }
            }

            // Unlike in the 3602 conversions, no tables follow the Option item here, so it is the
            // last entry when present.
            ret.Items.Item = items;

            // return
            return ret;
        }

        #endregion

        #region Updated GenerateStatementRequest3600RpmType_202307

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3600RpmType_202307.AttachmentLocalType.HeaderInfoLocalType"/> to a <see cref="PostageStatementAttachmentType.HeaderInfoLocalType"/>
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static PostageStatementAttachmentType.HeaderInfoLocalType ToGeneral(this GenerateStatementRequest3600RpmType_202307.AttachmentLocalType.HeaderInfoLocalType header)
        {
            // Null header fields become empty strings. The header itself must not be null, because
            // it is dereferenced directly.
            return new PostageStatementAttachmentType.HeaderInfoLocalType
            {
                BeforeControlNo = header.BeforeControlNo ?? string.Empty,
                BeforeDate = header.BeforeDate ?? string.Empty,
                ControlNo = header.ControlNo ?? string.Empty,
                EntryPoint = header.EntryPoint ?? string.Empty,
                HeaderMailingDate = header.HeaderMailingDate ?? string.Empty,
                ReceiptNumber = header.ReceiptNumber ?? string.Empty
            };
        }

        #endregion

        #region GenerateStatementRequest3600RpmType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3600RpmType_201409.AttachmentLocalType.HeaderInfoLocalType"/> to a <see cref="PostageStatementAttachmentType.HeaderInfoLocalType"/>
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static PostageStatementAttachmentType.HeaderInfoLocalType ToGeneral(this GenerateStatementRequest3600RpmType_201409.AttachmentLocalType.HeaderInfoLocalType header)
        {
            // This maps all six header fields, with null mapped to an empty string. The header
            // must not be null.
            return new PostageStatementAttachmentType.HeaderInfoLocalType
            {
                BeforeControlNo = header.BeforeControlNo ?? string.Empty,
                BeforeDate = header.BeforeDate ?? string.Empty,
                ControlNo = header.ControlNo ?? string.Empty,
                EntryPoint = header.EntryPoint ?? string.Empty,
                HeaderMailingDate = header.HeaderMailingDate ?? string.Empty,
                ReceiptNumber = header.ReceiptNumber ?? string.Empty
            };
        }

        #endregion

        #region GenerateStatementRequest3602NType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3602NType_201409.AttachmentLocalType.HeaderInfoLocalType"/> to a <see cref="PostageStatementAttachmentType.HeaderInfoLocalType"/>
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static PostageStatementAttachmentType.HeaderInfoLocalType ToGeneral(this GenerateStatementRequest3602NType_201409.AttachmentLocalType.HeaderInfoLocalType header)
        {
            // This edition has no EntryPoint or ReceiptNumber, so those fields are not assigned
            // here. The header must not be null.
            return new PostageStatementAttachmentType.HeaderInfoLocalType
            {
                BeforeControlNo = header.BeforeControlNo ?? string.Empty,
                BeforeDate = header.BeforeDate ?? string.Empty,
                ControlNo = header.ControlNo ?? string.Empty,
                HeaderMailingDate = header.HeaderMailingDate ?? string.Empty,
            };
        }

        #endregion

        #region GenerateStatementRequest3602RType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3602RType_201409.AttachmentLocalType.HeaderInfoLocalType"/> to a <see cref="PostageStatementAttachmentType.HeaderInfoLocalType"/>
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static PostageStatementAttachmentType.HeaderInfoLocalType ToGeneral(this GenerateStatementRequest3602RType_201409.AttachmentLocalType.HeaderInfoLocalType header)
        {
            // EntryPoint and ReceiptNumber are not assigned for this edition. The header must not
            // be null.
            return new PostageStatementAttachmentType.HeaderInfoLocalType
            {
                BeforeControlNo = header.BeforeControlNo ?? string.Empty,
                BeforeDate = header.BeforeDate ?? string.Empty,
                ControlNo = header.ControlNo ?? string.Empty,
                HeaderMailingDate = header.HeaderMailingDate ?? string.Empty,
            };
        }

        #endregion

        #region GenerateStatementRequest3605RType_201409

        /// <summary>
        /// Converts a <see cref="GenerateStatementRequest3605RType_201409.AttachmentLocalType.HeaderInfoLocalType"/> to a <see cref="PostageStatementAttachmentType.HeaderInfoLocalType"/>
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        public static PostageStatementAttachmentType.HeaderInfoLocalType ToGeneral(this GenerateStatementRequest3605RType_201409.AttachmentLocalType.HeaderInfoLocalType header)
        {
            // EntryPoint and ReceiptNumber are not assigned for this edition. The header must not
            // be null.
            return new PostageStatementAttachmentType.HeaderInfoLocalType
            {
                BeforeControlNo = header.BeforeControlNo ?? string.Empty,
                BeforeDate = header.BeforeDate ?? string.Empty,
                ControlNo = header.ControlNo ?? string.Empty,
                HeaderMailingDate = header.HeaderMailingDate ?? string.Empty,
            };
        }

        #endregion
    }
}
