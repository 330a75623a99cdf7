/*
 * Reads and writes fixed-width records on a stream that must allow seek, read and write, with
 * every row RowDefinition.RowLength characters long. Callers first call Initialize to build the
 * column layout and then OpenFile or OpenStream, which probes the data after the first row and
 * adds a LineDelimiter column when the layout lacks one. Row i starts at i * RowLength, so indexed
 * reads, ReplaceValue and ReplaceRow seek straight there, ReadNext moves forward row by row, and
 * WriteRow appends at the end. Every write flushes at once, and Dispose closes the stream and
 * drops the layout.
 */
using MailDatFlatFile.Model.FileModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Helpers;
using MailDatFlatFile.Model.FixedRecords;

namespace MailDatFlatFile
{
  public class FixedFileStream<T> : IDisposable where T : ColumnDefinition
  {
    #region [  D I S P O S E  ]

    private bool disposedValue = false;        // To detect redundant calls

    #endregion

    #region [  R E F E R E N C E S  ]

    public RowDefinition<T> RowDefinition { get; private set; }


    #endregion

    #region [  .  P R O P E R T I E S  ]

    /// <summary>
    /// Set to the length of 1000 rows by Initialize and used as the FileStream buffer size, so
    /// Initialize has to run before OpenFile.
    /// </summary>
    protected int _BufferSize { get; set; }

    #endregion

    #region [  S T R E A M  ]
    public Stream Stream { get; private set; }

    protected Encoding StreamEncoding { get; private set; }


    #endregion

    public FixedFileStream()
    {
      RowDefinition = new RowDefinition<T>();
    }

    public FixedFileStream<T> Initialize(MailDatTableImportBase fileImportInfo)
    {
      if (this.IsStreamOpened)
        throw new NotSupportedException("File must be closed before");

      RowDefinition.Clear();
      _BufferSize = 0;
      // Columns are appended in mapping position order; the position the row definition assigns to
      // each new column must equal the mapping's Position, or an ArgumentException ends setup.
      foreach (var field in fileImportInfo.FieldMapping.OrderBy(p => p.Position))
      {
        this.RowDefinition.Column(field.Length, FieldDataHelper.GetAlignment(field, fileImportInfo), field.IDEAllianceCode, field.Name);
        if (this.RowDefinition.Last.Position != field.Position)
          throw new ArgumentException($"Calculated position ({RowDefinition.Last.Position}) and Field Mapping position are different ({field.Position})");
      }
      _BufferSize = this.RowDefinition.RowLength * 1000;
      return this;
    }

    public FixedFileStream<T> Initialize(RowDefinition<T> rowDefinition)
    {
      this.RowDefinition = rowDefinition;
      _BufferSize = this.RowDefinition.RowLength * 1000;
      return this;
    }

    public FixedFileStream<T> OpenFile(string filePath, Encoding encoding = null)
    {
      if (encoding == null)
        encoding = Encoding.ASCII;

      this.StreamEncoding = encoding;
      // The file is created if absent and locked against any other access until closed.
      OpenStream(new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, this._BufferSize), this.StreamEncoding);
      return this;
    }

    public FixedFileStream<T> OpenStream(Stream stream, Encoding encoding = null)
    {
      if (encoding == null)
        encoding = Encoding.ASCII;

      this.StreamEncoding = encoding;
      if (stream.CanSeek == false)
        throw new ArgumentException("Stream is not seekable", "stream");
      if (stream.CanRead == false)
        throw new ArgumentException("Stream is not readable", "stream");
      if (stream.CanWrite == false)
        throw new ArgumentException("Stream is not writable", "stream");
      this.Stream = stream;
      //Option for supporting data files with custom row delimiters
      //Check the stream contains LineDelimiter column in row definition
      //If it is not than calculatate the size of row delimiter and add LineDelimiter column to the row definition
      if (!RowDefinition.Any(p => p.Name == "LineDelimiter"))
      {
        int delimeterLength = 0;
        // Position is restored after the probe so later reads and writes start where the stream
        // was handed over.
        long startPosition = stream.Position;
        // Reads up to 4 characters just past the first row's data columns and takes the whitespace
        // count as the terminator width, so "\r\nAB" gives 2. An empty file reads nothing and
        // falls back to width 2.
        stream.Seek(RowDefinition.RowLength, SeekOrigin.Begin);
        byte[] bytes = new byte[4];
        int read = stream.Read(bytes, 0, bytes.Length);
        stream.Seek(startPosition, SeekOrigin.Begin);
        string str = StreamEncoding.GetString(bytes, 0, read);
        int length1 = str.Length;
        int length2 = str.Trim().Length;
        delimeterLength = length1 - length2;
        if (delimeterLength > 0)
          RowDefinition.Column(delimeterLength, Alignment.AN, "LineDelimiter", "LineDelimiter");
        else
          RowDefinition.Column(2, Alignment.AN, "LineDelimiter", "LineDelimiter");
      }

      return this;
    }

    public FixedFileStream<T> CloseStream()
    {
      // Expects an open stream; afterwards IsStreamOpened reports false.
      Stream.Flush();
      Stream.Close();
      Stream.Dispose();
      Stream = null;
      return this;
    }

    public Boolean IsStreamOpened
    {
      get
      {
        return Stream != null;
      }
    }

    public int RowsCount
    {
      get
      {
        // A closed stream reports -1 rather than throwing.
        if (IsStreamOpened == false) return -1;
        // A tail one or two characters short of a full row counts as a last row with no
        // terminator: with RowLength 10, a length of 28 gives overlap 2 and (28+2)/10 = 3 rows, 30
        // gives 3, and 25 gives 2.
        long overlap = Stream.Length % RowDefinition.RowLength - RowDefinition.RowLength;//0 or -2
        if (-2 <= overlap && overlap < 0)
          overlap = -overlap;
        else
          overlap = 0;
        return (int)(((Stream.Length + overlap)) / RowDefinition.RowLength);
      }
    }

    public Dictionary<ColumnDefinition, string> this[long i]
    {
      get
      {
        if (IsStreamOpened == false) throw new NotSupportedException("Data Stream is not opened");
        byte[] buffer = new byte[RowDefinition.RowLength];

        // The seek and read run under one lock so concurrent indexer calls cannot interleave
        // positioning; the seek is skipped when the stream already sits at the row, which keeps
        // in-order reads cheap.
        lock (this)
        {
          if (Stream.Position != i * RowDefinition.RowLength)
            Stream.Seek(i * RowDefinition.RowLength, SeekOrigin.Begin);

          Stream.Read(buffer, 0, buffer.Length);
        }
        return this.BytesToDictionary(buffer);
      }
    }

    public void ReplaceValue(long rowIndex, ColumnDefinition column, String value)
    {
      if (rowIndex < 0 || rowIndex >= RowsCount)
        throw new ArgumentOutOfRangeException("rowIndex", "rowIndex is out of range");

      // FormatValue already sizes the value; the cut and padding below hold it to the column width
      // so neighbouring columns are never overwritten.
      value = column.FormatValue(value);
      Stream.Seek(rowIndex * RowDefinition.RowLength + column.Position, SeekOrigin.Begin);

      //fill value to the column lenght
      if (value.Length > column.Length)
        value = value.Substring(0, column.Length);
      if (value.Length < column.Length)
        value += new string(' ', column.Length - value.Length);

      Byte[] str_val = StreamEncoding.GetBytes(value);
      Stream.Write(str_val, 0, str_val.Length);
      Stream.Flush();
    }

    public void ReplaceValue(long rowIndex, string columnName, String value)
    {
      if (rowIndex < 0 || rowIndex >= RowsCount)
        throw new ArgumentOutOfRangeException("rowIndex", "rowIndex is out of range");
      var col = RowDefinition.FirstOrDefault(p => p.Name == columnName);
      if (col == null)
        throw new ArgumentOutOfRangeException("Unknown column '" + columnName + "'");
      // Columns are looked up by exact, case-sensitive name, and the first match wins.
      value = col.FormatValue(value);

      Stream.Seek(rowIndex * RowDefinition.RowLength + col.Position, SeekOrigin.Begin);

      //fill value to the column lenght
      if (value.Length > col.Length)
        value = value.Substring(0, col.Length);
      if (value.Length < col.Length)
        value += new string(' ', col.Length - value.Length);

      Byte[] str_val = StreamEncoding.GetBytes(value);
      Stream.Write(str_val, 0, str_val.Length);
      Stream.Flush();
    }

    public void ReplaceRow(long rowIndex, IEnumerable<String> values)
    {
      if (rowIndex < 0 || rowIndex >= RowsCount)
        throw new ArgumentOutOfRangeException("rowIndex", "rowIndex is out of range");
      // Values go to columns by order and are only cut or space-padded on the right, without
      // FormatValue alignment, so numeric columns are not zero-filled.
      Stream.Seek(rowIndex * RowDefinition.RowLength, SeekOrigin.Begin);
      int i = 0;
      StringBuilder sb = new StringBuilder();
      foreach (var item in values)
      {
        String value = item;
        T col = RowDefinition[i++];

        //fill value to the column lenght
        if (value.Length > col.Length)
          value = value.Substring(0, col.Length);
        if (value.Length < col.Length)
          value += new string(' ', col.Length - value.Length);

        sb.Append(value);
      }
      Byte[] str_val = StreamEncoding.GetBytes(sb.ToString());
      Stream.Write(str_val, 0, str_val.Length);
      Stream.Flush();
    }

    public void WriteRow(IEnumerable<String> values)
    {
      // Always appends after the last byte, whatever the current position.
      Stream.Seek(0, SeekOrigin.End);
      int i = 0;
      StringBuilder sb = new StringBuilder();
      foreach (var item in values)
      {
        String value = item;
        T col = RowDefinition[i++];

        //fill value to the column lenght
        if (value.Length > col.Length)
          value = value.Substring(0, col.Length);
        if (value.Length < col.Length)
          value += new string(' ', col.Length - value.Length);

        sb.Append(value);
      }
      Byte[] str_val = StreamEncoding.GetBytes(sb.ToString());
      Stream.Write(str_val, 0, str_val.Length);
      Stream.Flush();
    }

    public void WriteRow(IDictionary<String, String> values)
    {
      if (Stream.Position != Stream.Length)
        Stream.Seek(0, SeekOrigin.End);
      // The row starts as all spaces, so columns missing from the dictionary stay blank; the
      // terminator is written only when a LineDelimiter entry is present, whose value FormatValue
      // replaces.
      byte[] data = Enumerable.Repeat(Encoding.ASCII.GetBytes(" ")[0], RowDefinition.RowLength).ToArray();
      foreach (var kv in values)
      {
        T col = RowDefinition[kv.Key];
        // Keys with no matching column are skipped rather than rejected.
        if (col == null) continue;
        StreamEncoding.GetBytes(col.FormatValue(kv.Value)).CopyTo(data, col.Position);
      }
      Stream.Write(data, 0, data.Length);
      Stream.Flush();
    }

    public void WriteRow(RowModelBase row)
    {
      // Rows flagged IgnoreRow produce no output.
      if (row.IgnoreRow) return;
      WriteRow(row.Data);
    }

    public void Seek(long rowIndex)
    {
      Stream.Seek(rowIndex * RowDefinition.RowLength, SeekOrigin.Begin);
    }

    public Dictionary<ColumnDefinition, String> ReadNext()
    {
      if (IsStreamOpened == false) throw new NotSupportedException("Data Stream is not opened");
      // Returns null at the end of the stream; each read moves the position forward one row.
      if (Stream.Position >= Stream.Length)
        return null;
      byte[] buffer = new byte[RowDefinition.RowLength];
      Stream.Read(buffer, 0, buffer.Length);
      return this.BytesToDictionary(buffer);
    }

    public TModel ReadNext<TModel>() where TModel:RowModelBase
    {
      if (IsStreamOpened == false) throw new NotSupportedException("Data Stream is not opened");
      if (Stream.Position >= Stream.Length)
        return null;
      byte[] buffer = new byte[RowDefinition.RowLength];
      Stream.Read(buffer, 0, buffer.Length);
      // The model instance comes from the container and is filled from the decoded columns.
      return IocContainer.Get<TModel>().Initialize(this.BytesToDictionary(buffer)) as TModel;
    }

    public TModel Read<TModel>(long index) where TModel:RowModelBase
    {
      return IocContainer.Get<TModel>().Initialize(this[index]) as TModel;
    }

    private Dictionary<ColumnDefinition, string> BytesToDictionary(byte[] buffer)
    {
      Dictionary<ColumnDefinition, string> o = new Dictionary<ColumnDefinition, string>();
      foreach (var col in RowDefinition)
        o.Add(col, StreamEncoding.GetString(buffer, col.Position, col.Length));
      return o;
    }

    #region IDisposable Support

    // This code added to correctly implement the disposable pattern.
    protected virtual void Dispose(bool disposing)
    {
      // Repeat calls do nothing once disposedValue is set.
      if (!disposedValue)
      {
        if (disposing)
        {
          // Close all streams
          if (Stream != null)
            this.CloseStream();
          this.RowDefinition = null;
        }

        disposedValue = true;
      }
    }

    // This code added to correctly implement the disposable pattern.
    public void Dispose()
    {
      // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
      Dispose(true);
    }
    #endregion

  }
}
