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
        public CsvReader(TextReader reader, bool hasHeaders, char delimiter)
            : base(new CsvHelper.CsvReader(reader, new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = hasHeaders,
                Delimiter = delimiter.ToString(),
                MissingFieldFound = null,
                BadDataFound = null
            }))
        {
        }

        /// <summary>
        /// The index of the column with that header, or -1 when there is none.
        /// </summary>
        public int GetFieldIndex(string header)
        {
            for (var i = 0; i < FieldCount; i++)
            {
                if (GetName(i) == header)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
