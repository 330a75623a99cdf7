/*
 * Checks the UtilX barcode drawers and encoders and the delimited-to-XML converter. Drawn barcodes
 * are decoded back with ZXing and compared to their text, and encoders are compared with fixed
 * output strings. The converter reads a CSV written into a fresh temp folder, and the XML it
 * writes there is checked.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.UtilX.Barcode;
using daltebex.UtilX.Converter;
using Xunit;
using ZXing;

namespace Backend.Tests.UtilXTests
{
    public class UtilXTests
    {
        /// <summary>
        /// Only the expected format is allowed, so any result proves the image decodes as that
        /// symbology.
        /// </summary>
        private static Result Decode(Bitmap image, BarcodeFormat format)
        {
            var reader = new BarcodeReader();
            reader.Options.PossibleFormats = new[] { format };
            reader.Options.TryHarder = true;
            // The drawers hand back 1 bpp pictures; the reader gets an RGB copy.
            using (var rgb = new Bitmap(image))
                return reader.Decode(rgb);
        }

        [Theory]
        [InlineData(Code128.B, "DalteBex-128 test")]
        [InlineData(Code128.C, "12345678901")]
        [InlineData(Code128.A, "ABC\tlower")]
        public void Code128ImageReadsBackAsTheText(Code128 set, string text)
        {
            var barcode = new wbCode128Barcode(set) { Text = text };
            // Dimension is set on the drawer before GetBarcode. The three cases cover set B, set C
            // with digits only, and set A with a tab control character.
            barcode.drawer.Dimension = new SizeF(10, 2);

            Assert.True(barcode.Valid);
            var result = Decode(barcode.GetBarcode(), BarcodeFormat.CODE_128);
            Assert.NotNull(result);
            Assert.Equal(text, result.Text);
        }

        [Fact]
        public void Code128SetCNeedsLeadingDigits()
        {
            // Text starting with a letter is not valid for set C.
            Assert.False(new wbCode128Barcode(Code128.C) { Text = "A12" }.Valid);
        }

        [Fact]
        public void Code39CheckCharacterCountsDollarAs39()
        {
            // A = 10, $ = 39: 49 modulo 43 = 6.
            Assert.Equal("*A$6*", new wbCode39BarcodeEncoder { UseCheckCode = true }.GenerateCode("A$"));
        }

        [Fact]
        public void DataMatrixImageReadsBackAsTheText()
        {
            var barcode = new wbDataMatrixBarcode { Text = "PKG 0042;ZIP 22202" };

            var result = Decode(barcode.GetBarcode(), BarcodeFormat.DATA_MATRIX);
            Assert.NotNull(result);
            Assert.Equal("PKG 0042;ZIP 22202", result.Text);
        }

        [Theory]
        [InlineData(false, "\"Bob\",\"Boston\"")]
        [InlineData(true, "Bob,Boston")]
        public void ConverterTurnsADelimitedFileIntoXml(bool quoted, string line)
        {
            string dir = Path.Combine(Path.GetTempPath(), "utilx-convert-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "people.csv"), "Name,City\r\n\"Ann\",\"Salt Lake\"\r\n" + line + "\r\n");

            // The first data row is always quoted, and the second is quoted only in the case whose
            // options declare no enclosing mark. Each option set must therefore yield the same
            // values for both forms.
            var input = new TextDelimitedDataSource("people.csv", quoted ? new TextDelimitedOptions(FieldSeparator.Comma, ColumnEnclosingMark.DoubleQuotationMark, true) : new TextDelimitedOptions(FieldSeparator.Comma, true), Direction.Input);
            input.SetWorkDirectory(dir);
            var output = new XmlDataSource("people.xml", new XmlOptions("People", "Person"), Direction.Output);
            output.SetWorkDirectory(dir);

            Assert.True(new wbConverter().Transform(input, output, new ConverterTransformOptions(true)));

            var people = XDocument.Load(Path.Combine(dir, "people.xml")).Root.Elements().ToList();
            // Two records come back with Name and City elements, so the header line supplied the
            // element names and did not become a record.
            Assert.Equal(2, people.Count);
            Assert.Equal("Salt Lake", people[0].Element("City").Value);
            Assert.Equal("Bob", people[1].Element("Name").Value);
        }

        [Fact]
        public void OneCodeBarcodeCarriesAByteOfExactly256()
        {
            // These digits bring one byte of the big number to exactly 256 on the last digit.
            Assert.Equal("FFATFDFFTTTTATADDTFTFDTTFFATDTFADTAFFTDTTTFDTADDDFADFFATFFATAATTF", new wbOneCodeBarcodeEncoder().GetTextCode("0202952363195866035262346"));
        }
    }
}
