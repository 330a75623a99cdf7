using System.Collections.Generic;
using System.Linq;

namespace MailDatFlatFile.Model.FixedRecords
{
  /// <summary>
  /// The columns of one fixed-width record, in order; each new column starts where the last one
  /// ends.
  /// </summary>
  public class RowDefinition<T> : List<T> where T : ColumnDefinition
  {
    public T Last
    {
      get { return Count == 0 ? null : this[Count - 1]; }
    }

    public int RowLength
    {
      get { return Last == null ? 0 : Last.Position + Last.Length; }
    }

    public T this[string name]
    {
      get { return this.FirstOrDefault(p => p.Name == name); }
    }

    public RowDefinition<T> Column(int length, Alignment alignment, string code, string name)
    {
      var column = System.Activator.CreateInstance<T>();
      column.Initialize(RowLength, length, alignment, code, name);
      column.OrderNumber = Count + 1;
      Add(column);
      return this;
    }
  }
}
