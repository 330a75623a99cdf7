/*
 * Describes one fixed-width column by its 0-based start, width, alignment rule and optional name,
 * and turns any string into text of exactly that width. Initialize checks and sets the layout in
 * one chained call. FormatValue then trims, pads or cuts text by the alignment rule, and
 * FixedFileStream calls it before it writes the bytes at Position. A column named LineDelimiter
 * ignores the incoming value and yields the row terminator instead.
 */
using System;
using System.Linq;

namespace MailDatFlatFile
{
  public class ColumnDefinition
  {
    /// <summary>
    /// Name of the row terminator column; FormatValue compares Name against it, and FixedFileStream
    /// adds a column with this name when the layout has none.
    /// </summary>
    public const string LINE_DELIMITER = "LineDelimiter";

    public int Position { get; protected set; }

    public int Length { get; protected set; }

    /// <summary>1-based place of the column in its row.</summary>
    public int OrderNumber { get; set; }

    private string name;
    public string Name
    {
      get => name;
      // Every assignment also recomputes NameHash, so the two never disagree; a null name stores
      // -1.
      private set
      {
        name = value;
        this.NameHash = name?.GetHashCode() ?? -1;
      }
    }

    public int NameHash { get; private set; }

    public string Description { get; protected set; }

    public Alignment Alignment { get; protected set; }

    public ColumnDefinition() { }

    //position is 0-based
    public virtual ColumnDefinition Initialize(int pos, int length, Alignment align, string name = null, string desc = null)
    {
      // Only starts of 0 or more and widths of at least 1 pass, so every formatted value has at
      // least one character.
      if (pos < 0)
        throw new ArgumentOutOfRangeException(nameof(pos), "Position cannot be negative");
      if (length < 0)
        throw new ArgumentOutOfRangeException(nameof(length), "Length cannot be negative");
      if (length == 0)
        throw new ArgumentOutOfRangeException(nameof(length), "Length cannot be zero");

      this.Position = pos;
      this.Length = length;
      this.Name = name;
      this.Alignment = align;
      this.Description = desc;
      return this;
    }

    /// <summary>
    /// Format provided in the function value to the Column dimention and Alignment
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public string FormatValue(string value)
    {
      // With no alignment the value is neither trimmed nor moved, only cut or space-padded on the
      // right; for Length 5, "abcdefg" gives "abcde" and " ab" gives " ab  ".
      if (Alignment == Alignment.None)
      {
        //fill value to the column lenght
        if (value.Length > Length)
          value = value.Substring(0, Length);
        value += new string(' ', Length - value.Length);
        return value;
      }
      // The terminator ignores its input: width 1 yields "\n" and any other width "\r\n", which
      // the alignment branch below then pads or cuts.
      if (this.Name == LINE_DELIMITER)
      {
        if (Length == 1)
          value = "\n";
        else
          value = "\r\n";
      }
      int valBefore = value?.Length ?? 0;
      switch (Alignment)
      {
        // For Length 4, "  ab " gives "ab  " and "abcdef" gives "abcd".
        case Alignment.AN://Alfabetical, left aligment with white spaces
          value = value?.Trim(' ') ?? string.Empty;
          //fill value to the column lenght
          if (value.Length > Length)
            value = value.Substring(0, Length);
          value += new string(' ', Length - value.Length);
          break;
        case Alignment.AN_ZeroFillForNumeric://Alfabetical, left aligment with white spaces and zero fill for numeric only values
          if (value != null && value.Length > 0)
          {
            // Only all-digit input loses its leading zeros, and one 0 is kept when nothing
            // remains, so "0042" becomes "42" and "000" becomes "0".
            if ((value.All((p) => Char.IsDigit(p))))
            {
              value = value.TrimStart('0') ?? string.Empty;
              if (value.Length == 0)
                value = "0";
            }
          }
          value = value?.Trim(' ') ?? string.Empty;
          valBefore = value.Length;
          // Overlong values keep their rightmost characters, so Length 5 turns "1234567" into
          // "34567".
          if (value.Length > Length)
            value = value.Substring(value.Length - Length, Length);
          // Digit-only results are zero-filled on the left and all others are space-filled on the
          // right; for Length 5, "42" gives "00042" and "AB1" gives "AB1  ".
          if ((valBefore > 0 && value.Length == 0) || (value.Length > 0 && value.All(c => Char.IsDigit(c))))
          {
            //это число
            value = new string('0', Length - value.Length) + value;
            break;
          }
          else
            value += new string(' ', Length - value.Length);
          break;
        case Alignment.N://Aligned to Right with '0' and trimed white spaces '
          value = value?.Trim(' ') ?? string.Empty;
          valBefore = value.Length;
          // An empty input stays empty and ends as spaces, not zeros, and a sign or letter also
          // takes the space path: Length 4 turns "-5" into "-5  " and " 007 " into "0007".
          if (value.Length > 0)
          {
            value = value.TrimStart('0');
            if (value.Length == 0)
              value = "0";
          }
          // Unlike the zero-fill text case, this case keeps the leftmost characters, so Length 4
          // turns "12345" into "1234".
          if (value.Length > Length)
            value = value.Substring(0, Length);
          if ((valBefore > 0 && value.Length == 0) || (value.Length > 0 && value.All(c => Char.IsDigit(c))))
          {
            //это число
            value = new string('0', Length - value.Length) + value;
            break;
          }

          value += new string(' ', Length - value.Length);
          break;
        case Alignment.R://Aligned to Right with empty space ' '
          value = value?.Trim(' ') ?? string.Empty;
          valBefore = value.Length;
          // For Length 5, "abc" gives "  abc" and "abcdefg" gives "cdefg".
          if (value.Length > Length)
            value = value.Substring(value.Length - Length, Length);
          else
            value = new string(' ', Length - value.Length) + value;
          break;
      }
      // Alignment values with no case above reach this point untrimmed and unpadded, so only this
      // cut applies to them.
      if (value.Length > Length)
        value = value.Substring(0, Length);
      return value;
    }
  }
}
