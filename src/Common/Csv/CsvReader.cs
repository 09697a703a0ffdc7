using System;
using System.Globalization;
using System.IO;
using CsvHelper.Configuration;

namespace Brarovo.Common.Csv
{
    /// <summary>
    /// Reads delimited text as an IDataReader, the first row naming the columns; CsvHelper does
    /// the parsing.
    /// </summary>
    public class CsvReader : CsvHelper.CsvDataReader
    {
        private readonly CsvHelper.CsvReader csv;

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter)
            : this(new CsvHelper.CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = hasHeaders,
                Delimiter = delimiter.ToString(),
                MissingFieldFound = null,
                BadDataFound = null
            }))
        {
        }

        private CsvReader(CsvHelper.CsvReader csv)
            : base(csv)
        {
            this.csv = csv;
        }

        /// <summary>
        /// The index of the column with that header, or -1 when there is none.
        /// </summary>
        public int GetFieldIndex(string header)
        {
            return csv.HeaderRecord == null ? -1 : Array.IndexOf(csv.HeaderRecord, header);
        }
    }
}
