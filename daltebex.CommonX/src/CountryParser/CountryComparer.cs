/*
 * Scores how close an input name is to a Country with a weighted edit distance, where lower is
 * closer and substring hits go negative. GetDistance scores the country's full, short and
 * lower-case short names after cleaning each with CleareNameForComparison, and its referred name
 * without cleaning. Each score gets the country's status times StatusMultiplier, and the smallest
 * value is returned. The input name itself is not cleaned here, so callers decide whether to clean
 * it first. The cost properties are read on every call, so changing them between calls changes the
 * results.
 */
using System;
using System.Linq;

namespace daltebex.CommonX.CountryParser
{
    public class CountryComparer
    {
        public decimal ReplaceCost { get; set; }
        public decimal InsertCost { get; set; }

        public decimal DeleteCost { get; set; }

        public decimal SequenceCost { get; set; }

        public decimal StatusMultiplier { get; set; }


        /// <summary>
        /// With the defaults, each edit costs 1 and each matched character in a run earns -0.5.
        /// </summary>
        public CountryComparer(decimal replaceCost = 1M, decimal insertCost = 1M, decimal deleteCost = 1M, decimal sequenceCost = -0.5m, decimal statusMultiplier = 0.2m)
        {
            ReplaceCost = replaceCost;
            InsertCost = insertCost;
            DeleteCost = deleteCost;
            SequenceCost = sequenceCost;
            StatusMultiplier = statusMultiplier;
        }


        public decimal GetDistance(string name, Country country)
        {
            var distFull = 0M;
            if (!string.IsNullOrEmpty(country.FullName))
            {
                var fullCleaned = CleareNameForComparison(country.FullName);

                // The status penalty is the integer value of country.Status times
                // StatusMultiplier, e.g. 2 × 0.2 adds 0.4.
                distFull = CalcLevenstainDistance(name, fullCleaned) + ((int)country.Status * StatusMultiplier);

            }
            else
            {
                distFull = -1;
            }

            var distShort = 0M;
            if (!string.IsNullOrEmpty(country.ShortName))
            {
                var shortCleaned = CleareNameForComparison(country.ShortName);

                distShort = CalcLevenstainDistance(name, shortCleaned) + ((int)country.Status * StatusMultiplier);
            }
            else
            {
                distShort = -1;
            }

            var distShortLowCase = 0M;
            if (!string.IsNullOrEmpty(country.ShortNameLowerCase))
            {
                var shortLowCleaned = CleareNameForComparison(country.ShortNameLowerCase);

                distShortLowCase = CalcLevenstainDistance(name, shortLowCleaned) + ((int)country.Status * StatusMultiplier);

            }
            else
            {
                distShortLowCase = -1;
            }


            var distReferred = 0M;
            if (!string.IsNullOrEmpty(country.Referred))
            {
                distReferred = CalcLevenstainDistance(name, country.Referred??string.Empty) + ((int)country.Status * StatusMultiplier);

            }
            else
            {
                distReferred = -1;
            }

            var mindist = Math.Min(Math.Min(distShortLowCase, distReferred), Math.Min(distFull, distShort));

            return mindist;

            

        }

        public static string CleareNameForComparison(string name)
        {
            // Splitting on parentheses and keeping even-indexed pieces drops bracketed text:
            // "Korea (South)" splits into "Korea ", "South", "", and keeps "Korea " and "". The
            // listed words are removed as plain substrings, so they also go from inside words,
            // e.g. "netherlands" becomes "nerlands". "islands" is removed before "island" so no
            // stray "s" is left. A null name throws on Trim.
            var x = string.Concat(name.Trim().Split('(', ')').Where((p, i) => i % 2 == 0))
                        .ToLowerInvariant()
                        .Replace("islands", "")
                        .Replace("island", "")
                        .Replace("the", "")
                        .Replace("of", "")
                        .Replace("republic", "")
                        .Trim();
            return x;
        }


        /// <summary>
        /// Returns a negative score when the input is a substring of name2, or when all its
        /// space-separated words are. Otherwise it runs a two-row dynamic-programming edit
        /// distance.
        /// </summary>
        protected virtual decimal CalcLevenstainDistance(string name, string name2)
        {
            name2 = name2.ToLowerInvariant();
            name = name.ToLowerInvariant();
            if (name.Length > 0)
            {
                if (name2.Contains(name))
                {
                    // For example, "france" inside "france" gives 6 × -0.5 = -3.
                    return name.Length * SequenceCost;
                }
                bool contains = true;
                decimal seqCost = 0;

                // Each word must appear somewhere in name2, in any order. "united states" against
                // "states united" fails the whole-string test but gives (6 + 6) × -0.5 = -6. Empty
                // pieces from double spaces are skipped.
                foreach (var strName in name.ToLowerInvariant().Split(' '))
                {
                    if (strName.Length > 0)
                    {
                        contains &= name2.Contains(strName);
                        if (!contains)
                        {
                            break;
                        }
                        seqCost += strName.Length * SequenceCost;
                    }
                }

                if (contains)
                {
                    return seqCost;
                }

            }




            // Rows are indexed by characters of name. current holds the previous row of name2 and
            // next receives the row being computed.
            var current = new decimal[name.Length];
            var next = new decimal[name.Length];

            //Initialize first row (delete chars cost)
            for (int nameIndex = 0; nameIndex < current.Length; nameIndex++)
            {
                current[nameIndex] = (nameIndex + 1) * DeleteCost;
            }

            //Compute next rows starting from the second row
            for (int name2Index = 0; name2Index < name2.Length; name2Index++)
            {
                for (int nameIndex = 0; nameIndex < name.Length; nameIndex++)
                {
                    // A match earns SequenceCost only when the preceding characters of both
                    // strings also match, so longer runs of matching characters lower the score
                    // further.
                    decimal seqCost = nameIndex == 0 || name2Index == 0 ? 0M : Char.ToLowerInvariant(name2[name2Index - 1]) == Char.ToLowerInvariant(name[nameIndex - 1]) ? SequenceCost : 0M;

                    var replaceCost = Char.ToLowerInvariant(name2[name2Index]) == Char.ToLowerInvariant(name[nameIndex]) ? seqCost : ReplaceCost;
                    var deleteCost = current[nameIndex] + DeleteCost;
                    // In column 0 there is no left neighbour, so the diagonal and insert
                    // boundaries are computed as name2Index × DeleteCost and (name2Index + 1) ×
                    // DeleteCost.
                    var changeCost = (nameIndex == 0 ? name2Index * DeleteCost : current[nameIndex - 1]) + replaceCost;
                    var insertCost = (nameIndex == 0 ? (name2Index + 1) * DeleteCost : next[nameIndex - 1]) + InsertCost;
                    next[nameIndex] = Math.Min(Math.Min(deleteCost, changeCost), insertCost);
                }

                //Swap vectors
                var temp = current;
                // After the swap, current holds the row just computed. Reusing the old row as next
                // is safe because every cell of it is overwritten on the next pass.
                current = next;
                next = temp;
            }
            // An empty name leaves zero-length rows, so the score is name2's length × DeleteCost.
            // For a non-empty name and an empty name2 the loop never runs, and the result is
            // name.Length × DeleteCost from the first row.
            if (current.Length == 0)
            {
                return name2.Length * DeleteCost;
            }
            return current.Last();

        }

    }
}
