/*
 * Holds state and helpers shared by statement rendering: the parts content that PartEntityPackage
 * looks up by code, a padding step for right-aligned field values, and a conversion from a GDI+
 * bitmap to a frozen WPF image.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using daltebex.RPTX.Statements;

namespace daltebex.RPTX.Statements
{
    public static class StaticDataHelper
    {
        #region Props

        /// <summary>
        /// These are the keys whose values AddBlankSpace pads; matching is exact and
        /// case-sensitive.
        /// </summary>
        private static readonly List<string> PropRightAlignment = new List<string>
						{
							"PiecesPostageAffixed",
							"PreparedForInfo1",
							"TotalPieces",
							"TotalPiecesInMailing",
							"TotalWeight",
							"Sacks",
							"LetterTrays1",
							"LetterTrays2",
							"EMMLetterTrays",
							"FlatTrays",
							"Pallets",
							"Other",
							"TotalPostageAddPartsTotals",
							"PostageAffixed",
							"TotalFeeLine3",
							"TotalFeeLine4",
							"TotalNetPostageDueLine5",
							"FooterRight",
							"PercentSamples"
						};
        /// <summary>
        /// Must be assigned before any PartEntityPackage Code is set, since the lookup reads it.
        /// </summary>
        public static PartsContent Content { get; set; }
        #endregion

        #region Methods

        internal static void AddBlankSpace(Dictionary<string, string> fields)
        {
            // ToList copies the matches first, so removing and re-adding keys below does not
            // change a collection that is being enumerated.
            List<KeyValuePair<string, string>> nameValuePairs = fields.Where(f => StaticDataHelper.PropRightAlignment.Contains(f.Key)).ToList();
            if (nameValuePairs.Any())
            {
                foreach (KeyValuePair<string, string> nameValuePair in nameValuePairs)
                {
                    fields.Remove(nameValuePair.Key);
                    // Appends one space, then strips leading whitespace, so "  42" becomes "42 ".
                    // A null value throws here.
                    fields.Add(nameValuePair.Key, nameValuePair.Value.Insert(nameValuePair.Value.Length, " ").TrimStart());
                }
            }
        }

        public static BitmapSource GetBitmapSource(this System.Drawing.Bitmap bitmap)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // Save leaves the stream at its end, so it is rewound before decoding. OnLoad
                // reads all pixels before the stream is disposed, and Freeze makes the result
                // immutable and usable from other threads.
                stream.Seek(0, SeekOrigin.Begin);
                WriteableBitmap result = new WriteableBitmap(BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad).Frames.Single());
                result.Freeze();
                return result;
            }
        }
        #endregion
    }
}
