/*
 * Gathers string, date, enum, collection and disposal helpers, along with conversion of a row
 * between format versions. ConvertRow walks a row one version step at a time. At each step it gets
 * from GetConverter the converter keyed by the current version and calls its Up or Down on the
 * same row object. GetConverter builds its table lazily in a static field on the first call and
 * reuses it afterwards. The parsing helpers return zero, MinValue or the enum default for missing
 * or unparseable input rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using daltebex.CommonX.Enumerations;
using MailDatFlatFile.Model.ForeignKeys;
using MailDatFlatFile.Model.FileModels;
using daltebex.DABOX.MailDatCore;
using MailDatFlatFile.Model.VersionConverters;

namespace MailDatFlatFile
{
  public static class Extenmsions
  {

    #region global variables


    private const string _DATE_LOW = "00010101";
    private const string _DATE_FORMAT = "yyyyMMdd";
    private static readonly IFormatProvider _Culture = new System.Globalization.CultureInfo("en-US", true);
    // dictionary needed to store all the version converters
    // defines new version if it was created
    private static Dictionary<int, VersionConverterBase> versionConverters = null;

    #endregion

    /// <summary>
    /// Flattens an exception into one line: its message, the inner exception's message, and the
    /// declaring type and method of the throw site, joined by "; ". Boilerplate pointers to the
    /// inner exception are then removed and line breaks become spaces.
    /// </summary>
    public static string GetExceptionMessage(this Exception ex)
    {
      StringBuilder sb = new StringBuilder(ex.Message);
      if (ex.InnerException != null)
        sb.Append("; " + ex.InnerException.Message);
      if (ex.TargetSite != null)
        sb.Append("; " + ex.TargetSite.ReflectedType.FullName + "." + ex.TargetSite.Name);
      sb.Replace("See the InnerException for details", "");
      sb.Replace("See the inner exception for details", "");

      //DABOX error fixing
      sb.Replace("..", ".");
      sb.Replace(". .", ".");

      sb.Replace('\r', ' ');
      sb.Replace('\n', ' ');
      return sb.ToString();
    }

    #region [  String to Number extenshions  ]

    public static Int32 ToInt(this String val)
    {
      // Null, blank and unparseable text all yield 0, because TryParse sets the result to 0 when
      // it fails and its return value is ignored.
      val = val ?? String.Empty;
      val = val.Trim();
      Int32 o = 0;
      Int32.TryParse(val, out o);
      return o;
    }

    public static Int64 ToLong(this String val)
    {
      val = val ?? String.Empty;
      val = val.Trim();
      Int64 o = 0;
      Int64.TryParse(val, out o);
      return o;
    }

    #endregion

    public static DateTime MDDateToDate(this String val)
    {
      DateTime res = DateTime.MinValue;
      // The all-zero date maps straight to MinValue, and any text that doesn't match yyyyMMdd also
      // ends as MinValue, because TryParseExact then writes the default value; parsed dates get
      // Kind Local.
      if (val == _DATE_LOW)
        res = DateTime.MinValue;
      else
        System.DateTime.TryParseExact(val, _DATE_FORMAT, _Culture, System.Globalization.DateTimeStyles.AssumeLocal, out res);
      return res;
    }

    public static T ToEnum<T>(this String val) where T : struct
    {
      val = val ?? String.Empty;
      T o;
      o = default(T);
      // Accepts member names or numeric text, with case-sensitive names; on failure the result is
      // default(T).
      System.Enum.TryParse<T>(val, out o);
      return o;
    }

    public static bool ContainsIgnoreCase(this string source, string target)
    {
      // An empty or null target gives false, and both sides are lowercased with the invariant
      // culture before the search.
      return !String.IsNullOrEmpty(target) && (source.ToLowerInvariant().Contains(target.ToLowerInvariant()));
    }

    public static bool EqualsIgnoreCase(this string string1, string string2)
    {
      // A null first string gives false even when the second is also null; otherwise strings are
      // compared with the current culture, ignoring case.
      if (string1 == null)
        return false;
      return string1.Equals(string2, StringComparison.CurrentCultureIgnoreCase);
    }

    #region [  String to Number extenshions  ]  UI Used ONLY

    public static Int32 ToIntFast(this String source)
    {
      source = source.Trim();
      int result = 0;

      if (source.Length > 0)
      {
        bool negative = source[0] == '-';

        // Each character is turned into a digit by subtracting '0' and shifted in, so "-123"
        // accumulates 1, 12, 123 and is then negated to -123.
        for (int index = negative ? 1 : 0; index < source.Length; index++)
        {
          result = (result * 10) + (source[index] - '0');
        }

        if (negative)
          result = -result;
      }
      return result;
    }

    public static Int64 ToLongFast(this String source)
    {
      source = source.Trim();
      long result = 0;
      if (source.Length > 0)
      {
        bool negative = source[0] == '-';
        for (int index = negative ? 1 : 0; index < source.Length; index++)
          result = (result * 10L) + (source[index] - '0');

        if (negative)
          result = -result;
      }
      return result;
    }

    #endregion

    public static string ToStringWithNegative(this TimeSpan ts, string formatString)
    {
      // Custom TimeSpan format strings leave out the sign, so a "-" is prefixed for negative
      // spans.
      return (ts < TimeSpan.Zero ? "-" : "") + ts.ToString(formatString);
    }
    public static T ConvertRow<T>(this T row, MDFiles file, DependentReferences depRef, string sourceVersion, string targetVersion) where T : RowModelBase
    {
      // Turns both version strings into IDs and defers to the typed overload below.
      return ConvertRow<T>(
        row: row,
        file: file,
        depRef: depRef,
        sourceVersion: MailDatCore.GetMDVersionID(sourceVersion),
        targetVersion: MailDatCore.GetMDVersionID(targetVersion)
        );
    }

    /// <summary>
    ///  Convert row fields from one version to another
    /// </summary>
    /// <param name="row">Row fields</param>
    /// <param name="file">MD file (Item, Thickness, Placement)</param>
    /// <param name="sourceVersion">Source MD version</param>
    /// <param name="targetVersion">Target MD version</param>
    /// <returns>Converted row fields</returns>
    public static T ConvertRow<T>(
      this T row,
      MDFiles file,
      DependentReferences depRef,
      MailDatVersionIDTypes sourceVersion,
      MailDatVersionIDTypes targetVersion
      ) where T : RowModelBase
    {
      // An unknown target returns the row unchanged, and equal versions fall through both loops
      // untouched; in all cases the same row object comes back.
      if(targetVersion == MailDatVersionIDTypes.Unknown)
      {
        return row;
      }
      // if target version is grater that source when go up
      if (targetVersion > sourceVersion)
      {
        while (sourceVersion < targetVersion)
        {
          // Each upward step runs Up on the converter keyed by the version being left, then adds
          // one to the enum's integer value.
          var converter = sourceVersion.GetConverter();
          converter.Up(row, file, depRef);
          sourceVersion = (MailDatVersionIDTypes)((int)sourceVersion + 1);
        }
      }
      else
      if ((sourceVersion >= MailDatVersionIDTypes.MailDat_14_2) && (targetVersion < MailDatVersionIDTypes.MailDat_14_2))
        throw new NotSupportedException("Down to 14-1 and less is not supported");
      else
        while (sourceVersion > targetVersion)
        {
          // Each downward step runs Down on the converter of the current version before stepping
          // one integer value lower; going from 14.2 or later to anything below 14.2 is refused
          // above.
          var converter =
            sourceVersion.GetConverter();
          converter.Down(row, file, depRef);
          sourceVersion = (MailDatVersionIDTypes)((int)sourceVersion - 1);
        }
      return row;
    }

    public static VersionConverterBase GetConverter(this MailDatVersionIDTypes version)
    {
      if (versionConverters == null)
      {
        versionConverters = new Dictionary<int, VersionConverterBase>()
            {
                { (int)MailDatVersionIDTypes.MailDat_09_1, new VersionConverter_09_1()},
                { (int)MailDatVersionIDTypes.MailDat_11_1, new VersionConverter_11_1()},
                { (int)MailDatVersionIDTypes.MailDat_11_2, new VersionConverter_11_2()},
                { (int)MailDatVersionIDTypes.MailDat_12_1, new VersionConverter_12_1()},
                { (int)MailDatVersionIDTypes.MailDat_12_2, new VersionConverter_12_2()},
                { (int)MailDatVersionIDTypes.MailDat_13_1, new VersionConverter_13_1()},
                { (int)MailDatVersionIDTypes.MailDat_14_1, new VersionConverter_14_1()},
                { (int)MailDatVersionIDTypes.MailDat_14_2, new VersionConverter_14_2()},
                { (int)MailDatVersionIDTypes.MailDat_15_1, new VersionConverter_15_1()},
                { (int)MailDatVersionIDTypes.MailDat_17_1, new VersionConverter_17_1()},
                { (int)MailDatVersionIDTypes.MailDat_17_2, new VersionConverter_17_2()},
                { (int)MailDatVersionIDTypes.MailDat_18_1, new VersionConverter_18_1()},
                { (int)MailDatVersionIDTypes.MailDat_19_1, new VersionConverter_19_1()},
                { (int)MailDatVersionIDTypes.MailDat_21_1, new VersionConverter_21_1()},
                { (int)MailDatVersionIDTypes.MailDat_22_1, new VersionConverter_22_1()},
                { (int)MailDatVersionIDTypes.MailDat_23_1, new VersionConverter_23_1()}
            };
      }
      // The dictionary indexer throws KeyNotFoundException for a version with no entry, such as
      // Unknown.
      return versionConverters[(int)version];
    }

    public static void DisposeAll<T>(this System.Collections.Generic.IEnumerable<T> items) where T : IDisposable
    {
      // A null collection is a no-op and null items are skipped.
      if (items != null)
        foreach (var i in items)
          if (i != null)
            i.Dispose();
    }

    public static void DisposeAllAndClear<T>(this System.Collections.Generic.IList<T> items) where T : IDisposable
    {
      if (items != null)
      {
        foreach (var i in items)
          if (i != null)
            i.Dispose();
        // Clearing comes after every item is disposed, so the list keeps no references to disposed
        // objects.
        items.Clear();
      }
    }

    public static void DisposeAllAndClear<TKey, TValue>(this System.Collections.Generic.IDictionary<TKey, TValue> items) where TValue : IDisposable
    {
      if (items != null)
      {
        foreach (var i in items.Values)
          if (i != null)
            i.Dispose();
        items.Clear();
      }
    }

    public static bool AllWithFalse<T>(
            this System.Collections.Generic.IEnumerable<T> collection,
            Func<T, bool> predicat)
    {
      // Unlike All, which returns true for an empty sequence, this gives false when no element
      // matches, including the empty case.
      if (!collection.Any(predicat)) return false;
      return collection.All(predicat);
    }

    public static bool ContainesNotEmpty(this string str, string value)
    {
      // Blocks the case where an empty value would otherwise always count as contained.
      if (string.IsNullOrEmpty(value)) return false;
      return str.Contains(value);
    }

    public static bool ContainesTrimmedNotEmpty(this string str, string value)
    {
      // Whitespace-only values trim to empty and give false.
      value = value.Trim();
      if (string.IsNullOrEmpty(value)) return false;
      return str.Contains(value);
    }

    public static bool ContainedInSet(this string str, string value)
    {
      // str is read as a comma-separated list. A blank value matches only when str holds a space.
      // Other values are trimmed and compared case-insensitively with each untrimmed item, so
      // "A,B" contains " b " but "A, B" does not contain "B".
      if (string.IsNullOrWhiteSpace(value))
        return str.Contains(' ');
      else
        return str.Split(',').Contains(value.Trim(), StringComparer.InvariantCultureIgnoreCase);
    }
  }
}
