using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace daltebex.QUABEVIK
{
  /// <summary>
  /// Reads a dBase (.dbf) table and exports its rows to a file of the chosen type.
  /// </summary>
  public class DBaseReader
  {
    public enum ExportType
    {
      CSV,
      TAB,
      XML
    }

    private DataTable _table;

    /// <summary>
    /// Loads the table: the header (record count, header and record length), the field
    /// descriptors up to the 0x0D terminator, then each record not marked deleted ('*').
    /// </summary>
    public void OpenDBaseDBF(string dbfFilePath)
    {
      byte[] data = File.ReadAllBytes(dbfFilePath);
      if (data.Length < 32)
        throw new InvalidDataException(dbfFilePath + " is not a dBase file.");
      int recordCount = BitConverter.ToInt32(data, 4);
      int headerLength = BitConverter.ToInt16(data, 8);
      int recordLength = BitConverter.ToInt16(data, 10);
      Encoding encoding = Encoding.GetEncoding(1252);

      var table = new DataTable(Path.GetFileNameWithoutExtension(dbfFilePath));
      var fields = new System.Collections.Generic.List<Tuple<char, int>>();
      for (int offset = 32; offset + 32 <= headerLength && data[offset] != 0x0D; offset += 32)
      {
        string name = encoding.GetString(data, offset, 11).TrimEnd('\0', ' ');
        table.Columns.Add(name, typeof(string));
        fields.Add(Tuple.Create((char)data[offset + 11], (int)data[offset + 16]));
      }

      for (int record = 0; record < recordCount; record++)
      {
        int position = headerLength + record * recordLength;
        if (position + recordLength > data.Length)
          break;
        if (data[position] == (byte)'*')
          continue;
        position++;
        DataRow row = table.NewRow();
        for (int i = 0; i < fields.Count; i++)
        {
          string value = encoding.GetString(data, position, fields[i].Item2).Trim();
          if (fields[i].Item1 == 'D' && value.Length == 8)
            value = DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
          row[i] = value;
          position += fields[i].Item2;
        }
        table.Rows.Add(row);
      }
      _table = table;
    }

    /// <summary>
    /// Writes the loaded rows into the output folder, named after the table, and returns the file's
    /// full name.
    /// </summary>
    public string ExportData(ExportType exportType, string outputFolder)
    {
      string outputFile = Path.Combine(outputFolder, _table.TableName + "." + exportType.ToString().ToLowerInvariant());
      if (exportType == ExportType.XML)
      {
        _table.WriteXml(outputFile, XmlWriteMode.WriteSchema);
        return outputFile;
      }

      string separator = exportType == ExportType.CSV ? "," : "\t";
      using (var writer = new StreamWriter(outputFile, false, new UTF8Encoding(false)))
      {
        writer.WriteLine(string.Join(separator, _table.Columns.Cast<DataColumn>().Select(c => Quote(c.ColumnName, exportType))));
        foreach (DataRow row in _table.Rows)
          writer.WriteLine(string.Join(separator, row.ItemArray.Select(v => Quote((string)v, exportType))));
      }
      return outputFile;
    }

    private static string Quote(string value, ExportType exportType)
    {
      if (exportType == ExportType.CSV && (value.Contains(",") || value.Contains("\"")))
        return "\"" + value.Replace("\"", "\"\"") + "\"";
      return value;
    }
  }
}
