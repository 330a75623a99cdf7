using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;

namespace daltebex.DABOX.SkuEngine
{
    /// <summary>
    /// Provides functionality to read object from csv file
    /// </summary>
    public class CsvFileReader
    {
        /// <summary>
        /// Parse the csv file into a list of records
        /// </summary>
        /// <typeparam name="T">Type of the records</typeparam>
        /// <param name="stream">Reader to get the file lines from</param>
        /// <param name="delimiter">Delimiter of the csv object</param>
        /// <returns>List of objects from csv file</returns>
        public static List<T> ReadFileWithDelimiter<T> (StreamReader stream, string delimiter) where T : class
        {

            var result = new List<T>();

            // With no header, columns bind by position; bad data is ignored and missing fields do
            // not throw.
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = delimiter,
                HasHeaderRecord = false,
                TrimOptions = TrimOptions.Trim,
                BadDataFound = context => { },
                Encoding = Encoding.UTF8,
                // If there is no header and a property can't be found to set a value in. 
                MissingFieldFound = null
            };

            using (var csvReader = new CsvReader(stream, configuration))
            {

                csvReader.Context.RegisterClassMap<SkuModelMap>();
                csvReader.Context.RegisterClassMap<SkuFormModelMap>();
                csvReader.Context.RegisterClassMap<SkuFormatModelMap>();
                csvReader.Context.RegisterClassMap<SkuElementModelMap>();

                // Every row is read as T, so the file must hold a single record type.
                while (csvReader.Read())
                {
                    var row = csvReader.GetRecord<T>();
                    result.Add(row);
                }
            }

            return result;
        }
    }
}
