/*
 * Builds a 65-bar four-state code from a 20-digit tracking part plus an optional routing part.
 * GetTextCode turns the digits into one base-256 number and takes an 11-bit frame check over it.
 * It then splits the number into ten codewords by repeated division and maps each codeword to a
 * 13-bit character through two N-of-13 tables. Characters chosen by check bits are inverted.
 * Finally it reads two bits per bar through barToCharacterMapping to emit 'F', 'D', 'A' or 'T'.
 * The inherited GenerateCode returns that string unchanged.
 */
using System;
using System.Text;

namespace daltebex.UtilX.Barcode
{
    public class wbOneCodeBarcodeEncoder : wb4StateBarcodeEncoder
    {


        /// <summary>
        /// FillPatterns is virtual, so the base constructor has already run this override. Either
        /// way, barToCharacterMapping is set before any encoding call.
        /// </summary>
        public wbOneCodeBarcodeEncoder()
            : base()
        {
            FillPatterns();
        }



        #region wbBarcodeEncoder Members



        /// <summary>
        /// Text holds a 20-digit tracking part followed by a routing part of 0, 5, 9 or 11 digits.
        /// Substring throws for fewer than 20 characters, so callers rely on CheckTextCode first.
        /// </summary>
        public override string GetTextCode(string text)
        {
            string barcodeID = text.Substring(0, 20);
            string barcodeZIP = text.Substring(20);
            long frameCheckSequenceDividend = 0;

            // The routing part is offset by its length so that each length maps to its own range.
            // Empty gives 0 and "12345" gives 12346; nine digits add 100001 and eleven add
            // 1000100001.
            if (barcodeZIP.Length == 5)
            {

                frameCheckSequenceDividend = long.Parse(barcodeZIP) + 1;
            }
            else if (barcodeZIP.Length == 9)
            {

                frameCheckSequenceDividend = long.Parse(barcodeZIP) + 100000 + 1;
            }
            else if (barcodeZIP.Length == 11)
            {

                frameCheckSequenceDividend =
                         long.Parse(barcodeZIP) + 1000000000 + 100000 + 1;
            }

            // data holds one large number in base 256, with the least significant byte at index 0.
            // Long cells leave room for the overflow of a multiply until the carry pass moves it
            // up.
            long[] data = new long[13];
            byte[] dataByteArray = new byte[13];

            data[0] = frameCheckSequenceDividend;

            for (int n = 0; n < barcodeID.Length; n++)
            {
                for (int l = 0; l < 13; l++)
                {

                    // Before digit n is added, the number is scaled by 10, except for n == 1.
                    // CheckTextCode limits that second digit to 0 to 4, so the number is scaled by
                    // 5 there.
                    data[l] *= (n == 1) ? 5 : 10;
                }

                data[0] += int.Parse(barcodeID[n].ToString());

                for (int k = 0; k < 12; k++)
                {
                    // Carries are pushed into the next byte, so each byte stays below 256 for the
                    // byte cast below.
                    if (data[k] >= 256)
                    {
                        long d = data[k] % 256;
                        long q = data[k] / 256;

                        data[k] = d; data[k + 1] += q;
                    }
                }


            }
            for (int u = 0; u < 13; u++)
            {
                dataByteArray[u] = (byte)data[u];
            }



            //Reverse binary data to generate the frame check sequence


            byte[] binaryDataArray = new byte[13];
            for (int p = 0; p < 13; p++)
            {

                // binaryDataArray puts the most significant byte first, which is the order
                // GenerateFcs reads bits in.
                binaryDataArray[p] = dataByteArray[12 - p];

            }



            //Generate frame check sequence


            int frameCheckSequence = GenerateFcs(binaryDataArray);



            //Clear remaining unused bits to set up for Nof13 conversion
            dataByteArray[12] &= 0x3F;

            //Generate Codewords from binary data




            ushort[] codewordArray = GenerateCodewords(dataByteArray);



            //Codeword sets
            codewordArray[0] *= 2;
            // FCS bit 10 moves codeword 9 (A) from 0-658 up to 659-1317. Codeword 0 (J) was
            // doubled above, making it even and at most 1270. All codewords stay within 0-1364,
            // the range the two character tables cover.
            if ((frameCheckSequence >> 10) % 2 == 1)
            {

                codewordArray[9] += 659;
            }



            //Generate character arrays
            ushort[] characters2of13 = new ushort[78];
            // 1287 and 78 are the counts of 13-bit values with exactly five and exactly two ones,
            // so each array is filled completely.
            ushort[] characters5of13 = new ushort[1287];
            InitializeNof13Table(characters2of13, 2, 13);
            InitializeNof13Table(characters5of13, 5, 13);



            //Select characters based on Nof13 lookup

            ushort[] bitPatternArray = new ushort[10];
            for (int n = 0; n < 10; n++)
            {


                // Codewords 0-1286 index the five-of-13 table and 1287-1364 the two-of-13 table.
                // For example, codeword 1300 selects characters2of13[13].
                if (codewordArray[n] > 1286)
                {
                    bitPatternArray[n] = characters2of13[codewordArray[n] - 1287];
                }
                else
                {
                    bitPatternArray[n] = characters5of13[codewordArray[n]];
                }
                // FCS bits 9 down to 0 go to characters 0 to 9 in turn. A set bit inverts all 13
                // bits of that character.
                if ((frameCheckSequence >> (9 - n)) % 2 == 1)
                {
                    bitPatternArray[n] ^= 0x1fff;
                }
            }



            StringBuilder finalBarcodeString = new StringBuilder(65);
            for (int z = 0; z < 65; z++)
            {
                // Bar z is built from one bit of a descender character and one bit of an ascender
                // character, as listed in barToCharacterMapping.
                finalBarcodeString.Append(GetBar(z, bitPatternArray));
            }



            return finalBarcodeString.ToString();


        }

        private char GetBar(int i, ushort[] characters)
        {
            // Label values are character indexes (J = 0 up to A = 9). For example, bar 0 tests bit
            // 2 of H (index 2) for the descender and bit 3 of E (index 5) for the ascender.
            bool descender = (characters[(int)barToCharacterMapping[i].DescenderCharacter] & (1 << barToCharacterMapping[i].DescenderBit)) > 0;
            bool ascender = (characters[(int)barToCharacterMapping[i].AscenderCharacter] & (1 << barToCharacterMapping[i].AscenderBit)) > 0;

            if (descender && ascender) return 'F';
            if (descender && !ascender) return 'D';
            if (!descender && ascender) return 'A';
            if (!descender && !ascender) return 'T';

            return '0';
        }


        //compute reverse of 16-bit int
        private ushort ReverseUnsignedShort(ushort Input)


        {

            // Bits leave Input at the low end and enter Result from the low end, so bit k ends at
            // bit 15 - k. Callers shift right to reverse fewer bits.
            ushort Result = 0;

            for (int k = 0; k < 16; k++)
            {

                Result <<= 1;
                Result |= (ushort)(Input & 1);
                Input >>= 1;

            }

            return Result;

        }

        /// <summary>
        /// Scans every TableLength-bit value with exactly N ones. A value whose bit reversal is
        /// larger is stored at the front, followed by that reversal. A value equal to its own
        /// reversal fills from the back. A value whose reversal is smaller is skipped, because it
        /// was already stored as a partner. For N = 2, 3 reverses to 6144, so the table starts 3,
        /// 6144. Returns true when the front and back fills meet exactly.
        /// </summary>
        private bool InitializeNof13Table(ushort[] TableNof13, int N, int TableLength)
        {


            ushort LowerLookupIndex = 0;
            ushort HigherLookupIndex = (ushort)(TableNof13.Length - 1);

            for (ushort i = 0; i < Math.Pow(2, TableLength); i++)
            {

                int ones = 0;
                for (int z = 0; z < TableLength; z++)
                {

                    ones += ((i & (1 << z)) == 0) ? 0 : 1;
                }
                if (ones == N)
                {

                    // Reversing 16 bits and then shifting right by 16 - TableLength leaves the
                    // reversal of just the low TableLength bits.
                    ushort Higher = (ushort)(ReverseUnsignedShort(i) >> (16 - TableLength));
                    if (Higher < i)
                    {
                        continue;
                    }
                    if (i == Higher)
                    {

                        TableNof13[HigherLookupIndex] = i;
                        HigherLookupIndex--;
                        continue;
                    }
                    TableNof13[LowerLookupIndex] = i;
                    LowerLookupIndex++;
                    TableNof13[LowerLookupIndex] = Higher;
                    LowerLookupIndex++;
                }


            }
            if (LowerLookupIndex != HigherLookupIndex + 1)


                return false;


            return true;


        }





        /// <summary>
        /// Treats the array as a base-256 number with index 12 most significant and divides it by k
        /// by long division from the top byte down. Each remainder is carried into the next lower
        /// byte times 256. The final remainder becomes codeword j, and the quotient stays in XPart
        /// for the next round. Codeword 0 uses 636, codewords 1 to 8 use 1365 and codeword 9 uses
        /// 659.
        /// </summary>
        private ushort[] GenerateCodewords(byte[] binaryDataArray)
        {
            int[] XPart = new int[13];

            for (int i = 0; i < 13; i++)
            {

                XPart[i] = binaryDataArray[i];
            }

            ushort[] Codeword = new ushort[10];
            int k;
            for (int j = 0; j < 10; j++)
            {


                if (j == 0)
                    k = 636;
                else if ((j < 9))
                    k = 1365;
                else
                    k = 659;
                for (int n = 12; n >= 0; n--)
                {


                    if (n > 0)
                    {
                        int r;
                        r = ((int)(XPart[n] % k));

                        XPart[n - 1] += (r * 256);
                    }
                    else
                    {
                        Codeword[j] = ((ushort)(XPart[n] % k));
                    }
                    XPart[n] = XPart[n] / k;
                }
            }
            return Codeword;
        }



        /// <summary>
        /// Computes an 11-bit cyclic check, with the register starting at 0x07FF. Each data bit is
        /// lined up with bit 10 (0x400) of the register. If it differs from the register's top bit,
        /// the register is shifted and XORed with 0x0F35; otherwise it is only shifted. In all, 102
        /// bits are fed: six from the first byte and eight from each of the other twelve.
        /// </summary>
        private int GenerateFcs(byte[] binaryDataArray)
        {
            ushort FcsArray = 0x0F35;
            ushort arrayOut = 0x07FF;
            // Shifting by 5 puts bit 5 at bit 10, and the loop from 2 to 7 runs six times, so the
            // two top bits of this most significant byte are skipped.
            ushort frameCheckBit = (ushort)(binaryDataArray[0] << 5);
            for (int n = 2; n < 8; n++)
            {

                if ((((arrayOut ^ frameCheckBit) & 0x400) != 0) == true)
                {

                    arrayOut = (ushort)((arrayOut << 1) ^ FcsArray);
                }
                else
                {

                    arrayOut = (ushort)(arrayOut << 1);
                }
                arrayOut &= 0x7FF; // keep in 11-bit range.
                frameCheckBit <<= 1;
            }



            for (int i = 1; i < 13; i++)
            {

                // Shifting by 3 aligns bit 7 with bit 10, so all eight bits are fed in, highest
                // first.
                frameCheckBit = (ushort)(binaryDataArray[i] << 3);
                for (int n = 0; n < 8; n++)
                {
                    if ((((arrayOut ^ frameCheckBit) & 0x400) != 0) == true)
                    {

                        arrayOut = (ushort)((arrayOut << 1) ^ FcsArray);
                    }
                    else
                    {

                        arrayOut = (ushort)(arrayOut << 1);
                    }
                    arrayOut &= 0x7FF; // keep in 11-bit range.
                    frameCheckBit <<= 1;
                }



                // after the 8-lookup loop, we generate the next frameCheckBit.
            }

            return arrayOut;

        }


        /// <summary>
        /// Spaces are inserted from the highest position down, so the earlier positions stay valid.
        /// A 31-digit input comes out in groups of 2, 3, 6, 9, 5, 4 and 2 digits, and a 20-digit
        /// one in groups of 2, 3, 6 and 9.
        /// </summary>
        public override string GetHumanReadableText(string text)
        {
            StringBuilder str = new StringBuilder(text);
            if (text.Length == 31) str.Insert(29, " ");
            if (text.Length >= 29) str.Insert(25, " ");
            if (text.Length >= 25) str.Insert(20, " ");
            str.Insert(11, " ");
            str.Insert(5, " ");
            str.Insert(2, " ");
            return str.ToString();

        }


        public override bool CheckTextCode(string text)
        {
            // The [0-4] class for the second digit is what lets GetTextCode scale that position by
            // 5 rather than 10.
            if (!System.Text.RegularExpressions.Regex.IsMatch(text, @"^[0-9]{1}[0-4]{1}[0-9]+$")) return false;

            if ((text.Length != 20 && text.Length != 25 && text.Length != 29 && text.Length != 31)) return false;


            return true;
        }

        #endregion

        #region Privates Members

        /// <summary>
        /// FillPatterns fills this with 65 entries, one per bar, and GetBar indexes it with bar
        /// positions 0 to 64.
        /// </summary>
        protected BarToCharacter[] barToCharacterMapping;

        /// <summary>
        /// Values index codewordArray and bitPatternArray. J is 0, the codeword taken modulo 636
        /// and then doubled, and A is 9.
        /// </summary>
        protected enum Label : int
        {
            A = 9,
            B = 8,
            C = 7,
            D = 6,
            E = 5,
            F = 4,
            G = 3,
            H = 2,
            I = 1,
            J = 0
        }
        /// <summary>
        /// A bar's lower half comes from DescenderBit of DescenderCharacter and its upper half from
        /// AscenderBit of AscenderCharacter.
        /// </summary>
        protected struct BarToCharacter
        {
            public Label DescenderCharacter, AscenderCharacter;
            public int AscenderBit, DescenderBit;
            public BarToCharacter(Label descenderCharacter, int descenderBit, Label ascenderCharacter, int ascenderBit)
            {
                this.DescenderCharacter = descenderCharacter;
                this.DescenderBit = descenderBit;
                this.AscenderCharacter = ascenderCharacter;
                this.AscenderBit = ascenderBit;
            }
        }

        /// <summary>
        /// Arguments are descender label, descender bit, ascender label, ascender bit. Entry i
        /// describes bar i, and each bit lies in 0 to 12 of a 13-bit character.
        /// </summary>
        protected override void FillPatterns()
        {
            this.barToCharacterMapping = new BarToCharacter[]{new BarToCharacter(Label.H, 2, Label.E, 3),
			new BarToCharacter(Label.B, 10, Label.A, 0),
			new BarToCharacter(Label.J, 12, Label.C, 8),
			new BarToCharacter(Label.F, 5, Label.G, 11),
			new BarToCharacter(Label.I, 9, Label.D, 1),
			new BarToCharacter(Label.A, 1, Label.F, 12),
			new BarToCharacter(Label.C, 5, Label.B, 8),
			new BarToCharacter(Label.E, 4, Label.J, 11),
			new BarToCharacter(Label.G, 3, Label.I, 10),
			new BarToCharacter(Label.D, 9, Label.H, 6),
			new BarToCharacter(Label.F, 11, Label.B, 4),
			new BarToCharacter(Label.I, 5, Label.C, 12),
			new BarToCharacter(Label.J, 10, Label.A, 2),
			new BarToCharacter(Label.H, 1, Label.G, 7),
			new BarToCharacter(Label.D, 6, Label.E, 9),
			new BarToCharacter(Label.A, 3, Label.I, 6),
			new BarToCharacter(Label.G, 4, Label.C, 7),
			new BarToCharacter(Label.B, 1, Label.J, 9),
			new BarToCharacter(Label.H, 10, Label.F, 2),
			new BarToCharacter(Label.E, 0, Label.D, 8),
			new BarToCharacter(Label.G, 2, Label.A, 4),
			new BarToCharacter(Label.I, 11, Label.B, 0),
			new BarToCharacter(Label.J, 8, Label.D, 12),
			new BarToCharacter(Label.C, 6, Label.H, 7),
			new BarToCharacter(Label.F, 1, Label.E, 10),
			new BarToCharacter(Label.B, 12, Label.G, 9),
			new BarToCharacter(Label.H, 3, Label.I, 0),
			new BarToCharacter(Label.F, 8, Label.J, 7),
			new BarToCharacter(Label.E, 6, Label.C, 10),
			new BarToCharacter(Label.D, 4, Label.A, 5),
			new BarToCharacter(Label.I, 4, Label.F, 7),
			new BarToCharacter(Label.H, 11, Label.B, 9),
			new BarToCharacter(Label.G, 0, Label.J, 6),
			new BarToCharacter(Label.A, 6, Label.E, 8),
			new BarToCharacter(Label.C, 1, Label.D, 2),
			new BarToCharacter(Label.F, 9, Label.I, 12),
			new BarToCharacter(Label.E, 11, Label.G, 1),
			new BarToCharacter(Label.J, 5, Label.H, 4),
			new BarToCharacter(Label.D, 3, Label.B, 2),
			new BarToCharacter(Label.A, 7, Label.C, 0),
			new BarToCharacter(Label.B, 3, Label.E, 1),
			new BarToCharacter(Label.G, 10, Label.D, 5),
			new BarToCharacter(Label.I, 7, Label.J, 4),
			new BarToCharacter(Label.C, 11, Label.F, 6),
			new BarToCharacter(Label.A, 8, Label.H, 12),
			new BarToCharacter(Label.E, 2, Label.I, 1),
			new BarToCharacter(Label.F, 10, Label.D, 0),
			new BarToCharacter(Label.J, 3, Label.A, 9),
			new BarToCharacter(Label.G, 5, Label.C, 4),
			new BarToCharacter(Label.H, 8, Label.B, 7),
			new BarToCharacter(Label.F, 0, Label.E, 5),
			new BarToCharacter(Label.C, 3, Label.A, 10),
			new BarToCharacter(Label.G, 12, Label.J, 2),
			new BarToCharacter(Label.D, 11, Label.B, 6),
			new BarToCharacter(Label.I, 8, Label.H, 9),
			new BarToCharacter(Label.F, 4, Label.A, 11),
			new BarToCharacter(Label.B, 5, Label.C, 2),
			new BarToCharacter(Label.J, 1, Label.E, 12),
			new BarToCharacter(Label.I, 3, Label.G, 6),
			new BarToCharacter(Label.H, 0, Label.D, 7),
			new BarToCharacter(Label.E, 7, Label.H, 5),
			new BarToCharacter(Label.A, 12, Label.B, 11),
			new BarToCharacter(Label.C, 9, Label.J, 0),
			new BarToCharacter(Label.G, 8, Label.F, 3),
			new BarToCharacter(Label.D, 10, Label.I, 2)};

        }
        #endregion
    }
}
