/*
 * Holds a list of Country records and matches free-text names against it using CountryComparer
 * scores. FindCountry keeps the single lowest-scoring country. FindCountries returns every country
 * tied at the lowest score from FindDistances. FindDistances cleans the input with
 * CleareNameForComparison first and FindCountry does not, so the same text can score differently
 * in the two paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace daltebex.CommonX.CountryParser
{
    public class CountryParser
    {
        public List<Country> Countries { get; } = new List<Country>();
        public CountryParser(IEnumerable<Country> countries = null)
        {
            if (countries != null)
            {
                this.Countries.AddRange(countries);
            }
        }
        public CountryParser(params Country[] countries)
        {
            if (countries != null)
            {
                this.Countries.AddRange(countries);
            }
        }

        /// <summary>
        /// Returns null when Countries is empty. The strict &gt; keeps the earliest country on
        /// ties.
        /// </summary>
        public Tuple<Country, decimal> FindCountry(string countryName)
        {
            if (countryName == null)
            {
                throw new ArgumentNullException("countryName cannot be Null");
            }

            // Whitespace-only input is also rejected with ArgumentNullException, not
            // ArgumentException.
            if (string.IsNullOrWhiteSpace(countryName))
            {
                throw new ArgumentNullException("countryName cannot be empty or whitespace");
            }

            Tuple<Country, decimal> minDistCountry = null;

            var comparer = new CountryComparer(1, 1, 1, -0.5m, 0.2m);


            foreach (var country in Countries)
            {
                decimal dist = comparer.GetDistance(countryName, country);
                if (minDistCountry == null || minDistCountry.Item2 > dist)
                {
                    minDistCountry = new Tuple<Country, decimal>(country, dist);
                }
            }

            return minDistCountry;
        }

        public Tuple<List<Country>, decimal> FindCountries(string countryName)
        {
            var distancesResult = FindDistances(countryName);

            // The first entry of the sorted result is taken as the minimum. With no countries,
            // FirstOrDefault yields a default pair, and the result is an empty list with distance
            // 0.
            var minDist = distancesResult.FirstOrDefault().Value;

            // Exact decimal equality picks all ties, e.g. two countries both scoring -3.
            return new Tuple<List<Country>, decimal>(distancesResult.Where(p => p.Value == minDist).Select(p => p.Key).ToList(), minDist);


        }

        protected Dictionary<Country, decimal> FindDistances(string countryName)
        {
            if (countryName == null)
            {
                throw new ArgumentNullException("countryName cannot be Null");
            }

            if (string.IsNullOrWhiteSpace(countryName))
            {
                throw new ArgumentNullException("countryName cannot be empty or whitespace");
            }


            var dictResult = new Dictionary<Country, decimal>();

            var comparer = new CountryComparer(1, 1, 1, -0.5m, 0.2m);
            countryName = CountryComparer.CleareNameForComparison(countryName);


            foreach (var country in Countries)
            {
                // Add throws ArgumentException if Countries holds two entries that are equal as
                // dictionary keys.
                dictResult.Add(country, comparer.GetDistance(countryName, country));
            }

            return dictResult.OrderBy(p => p.Value).ToDictionary(p => p.Key, p => p.Value);
        }


    }
}
