/*
 * Loads a CSV file into a DataTable whose columns all hold strings. ReadRows splits the whole text
 * into rows of fields, keeping quoted content intact, and ReadCSVFile takes the first row as
 * column names when asked, then adds each further row.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace CalriVik
{
    public static class CSVReader
    {
        // Comma-separated fields; a field in double quotes may hold commas, line breaks and doubled quotes.
        public static DataTable ReadCSVFile(string path, bool isFirstRowHeader)
        {
            var dt = new DataTable();
            // With no header row expected this starts true, so the very first row becomes data.
            bool headerRead = !isFirstRowHeader;
            foreach (List<string> fields in ReadRows(File.ReadAllText(path)))
            {
                // A blank line arrives as a single empty field and is skipped, so it never counts
                // as the header either.
                if (fields.Count == 1 && fields[0] == "")
                    continue;
                // Columns grow to the widest row seen so far; a header "a,b" followed by "1,2,3"
                // adds Column3, and rows already added get DBNull there.
                while (dt.Columns.Count < fields.Count)
                    dt.Columns.Add("Column" + (dt.Columns.Count + 1), typeof(string));
                if (!headerRead)
                {
                    for (int i = 0; i < fields.Count; i++)
                        if (fields[i] != "")
                            dt.Columns[i].ColumnName = fields[i];
                    headerRead = true;
                    continue;
                }
                DataRow row = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                    row[i] = i < fields.Count ? fields[i] : "";
                dt.Rows.Add(row);
            }
            return dt;
        }

        private static IEnumerable<List<string>> ReadRows(string text)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"')
                        field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                        field.Append(text[++i]);
                    else
                        quoted = false;
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else if (c == '\n' || c == '\r')
                {
                    // CRLF counts as one break, while breaks inside quotes stay in the field.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        i++;
                    fields.Add(field.ToString());
                    field.Clear();
                    yield return fields;
                    fields = new List<string>();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            // Text ending in a line break leaves one empty field here, which is dropped; empty
            // text gives no rows and so an empty table.
            if (fields.Count > 1 || fields[0] != "")
                yield return fields;
        }
    }
}
