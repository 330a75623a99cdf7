using System.Collections.Generic;

namespace MailDatFlatFile
{
  /// <summary>
  /// A dictionary whose indexer returns default(TValue) for a key it does not hold instead of
  /// throwing; setting through the indexer adds or replaces.
  /// </summary>
  public class DefaultDictionary<TKey, TValue> : Dictionary<TKey, TValue>
  {
    public DefaultDictionary() { }

    public DefaultDictionary(IDictionary<TKey, TValue> source) : base(source) { }

    public new TValue this[TKey key]
    {
      get
      {
        TValue value;
        return key != null && TryGetValue(key, out value) ? value : default(TValue);
      }
      set { base[key] = value; }
    }
  }
}
