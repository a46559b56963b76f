// Stand-in for the ExcelDataReader 2.x API that Form1 calls (namespace Excel), which is not served:
// it hands the reading on to ExcelDataReader 3.6.0 and builds the DataSet itself, a DataTable a sheet.

using System;
using System.Data;
using System.IO;

namespace Excel
{
    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateBinaryReader(Stream fileStream)
        {
            return new SheetReader(ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream));
        }

        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new SheetReader(ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }
    }

    public interface IExcelDataReader
    {
        bool IsFirstRowAsColumnNames { get; set; }
        DataSet AsDataSet(bool convertOADateTime);
        void Close();
    }

    internal class SheetReader : IExcelDataReader
    {
        private readonly ExcelDataReader.IExcelDataReader reader;

        public SheetReader(ExcelDataReader.IExcelDataReader reader)
        {
            this.reader = reader;
        }

        public bool IsFirstRowAsColumnNames { get; set; }

        // ExcelDataReader 3.6.0 already gives date cells as DateTime.
        public DataSet AsDataSet(bool convertOADateTime)
        {
            var result = new DataSet();
            do
            {
                var table = new DataTable(reader.Name);
                bool firstRow = true;
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                        table.Columns.Add("Column" + (table.Columns.Count + 1), typeof(object));
                    var values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = reader.GetValue(i);
                    if (firstRow && IsFirstRowAsColumnNames)
                    {
                        for (int i = 0; i < values.Length; i++)
                            if (Convert.ToString(values[i]) != "")
                                table.Columns[i].ColumnName = Convert.ToString(values[i]);
                    }
                    else
                    {
                        table.Rows.Add(values);
                    }
                    firstRow = false;
                }
                result.Tables.Add(table);
            } while (reader.NextResult());
            return result;
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
