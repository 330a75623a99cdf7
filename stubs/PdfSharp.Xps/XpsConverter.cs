// Stand-in for PdfSharp.Xps (the PDFsharp 1.x XPS add-on, not served by any registry): XpsConverter.Convert(xpsPath)
// reads the XPS package (zip) without WPF and writes <name>.pdf next to it with PDFsharp 6.2.4: one PDF page per
// FixedPage (same size), Glyphs text and Path lines (M/L/H/V/Z) placed through the Canvas transforms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace PdfSharp.Xps
{
    public static class XpsConverter
    {
        const double PointsPerXpsUnit = 72.0 / 96.0;

        /// <summary>Converts an XPS file to a PDF file of the same name with extension .pdf.</summary>
        public static void Convert(string xpsFilename)
        {
            if (String.IsNullOrEmpty(xpsFilename))
                throw new ArgumentNullException("xpsFilename");
            string pdfFilename = Path.HasExtension(xpsFilename) ? xpsFilename.Substring(0, xpsFilename.LastIndexOf('.')) : xpsFilename;
            Convert(xpsFilename, pdfFilename + ".pdf", 0);
        }

        public static void Convert(string xpsFilename, string pdfFilename, int docIndex)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new SystemFontResolver();
            using (ZipArchive zip = ZipFile.OpenRead(xpsFilename))
            using (PdfDocument pdf = new PdfDocument())
            {
                foreach (string pagePart in PageParts(zip))
                {
                    XElement fixedPage = Load(zip, pagePart);
                    if (fixedPage == null)
                        continue;
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(Num(fixedPage, "Width", 816) * PointsPerXpsUnit);
                    page.Height = XUnit.FromPoint(Num(fixedPage, "Height", 1056) * PointsPerXpsUnit);
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    {
                        gfx.ScaleTransform(PointsPerXpsUnit);
                        DrawChildren(gfx, fixedPage);
                    }
                }
                if (pdf.PageCount == 0)
                    throw new InvalidOperationException("The XPS document has no pages: " + xpsFilename);
                pdf.Save(pdfFilename);
            }
        }

        static IEnumerable<string> PageParts(ZipArchive zip)
        {
            ZipArchiveEntry seq = zip.Entries.FirstOrDefault(e => e.FullName.EndsWith(".fdseq", StringComparison.OrdinalIgnoreCase));
            if (seq == null)
                return zip.Entries.Where(e => e.FullName.EndsWith(".fpage", StringComparison.OrdinalIgnoreCase))
                    .Select(e => e.FullName).OrderBy(n => n.Length).ThenBy(n => n, StringComparer.Ordinal).ToList();
            var pages = new List<string>();
            foreach (XElement docRef in Load(zip, seq.FullName).Elements().Where(e => e.Name.LocalName == "DocumentReference"))
            {
                string docPart = Resolve(seq.FullName, (string)docRef.Attribute("Source"));
                XElement doc = Load(zip, docPart);
                if (doc != null)
                    pages.AddRange(doc.Elements().Where(e => e.Name.LocalName == "PageContent")
                        .Select(p => Resolve(docPart, (string)p.Attribute("Source"))));
            }
            return pages;
        }

        static string Resolve(string basePart, string source)
        {
            if (String.IsNullOrEmpty(source))
                return basePart;
            if (source.StartsWith("/"))
                return source.TrimStart('/');
            var parts = basePart.Split('/').ToList();
            parts.RemoveAt(parts.Count - 1);
            foreach (string s in source.Split('/'))
            {
                if (s == "..") parts.RemoveAt(parts.Count - 1);
                else if (s != ".") parts.Add(s);
            }
            return String.Join("/", parts);
        }

        static XElement Load(ZipArchive zip, string part)
        {
            ZipArchiveEntry entry = zip.GetEntry(part) ?? zip.Entries.FirstOrDefault(e => String.Equals(e.FullName, part, StringComparison.OrdinalIgnoreCase));
            if (entry == null)
                return null;
            using (Stream s = entry.Open())
                return XElement.Load(s);
        }

        static void DrawChildren(XGraphics gfx, XElement parent)
        {
            foreach (XElement e in parent.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "Canvas":
                        XGraphicsState state = gfx.Save();
                        ApplyTransform(gfx, e);
                        DrawChildren(gfx, e);
                        gfx.Restore(state);
                        break;
                    case "Glyphs":
                        DrawGlyphs(gfx, e);
                        break;
                    case "Path":
                        DrawPath(gfx, e);
                        break;
                }
            }
        }

        static void ApplyTransform(XGraphics gfx, XElement e)
        {
            string m = (string)e.Attribute("RenderTransform");
            if (String.IsNullOrEmpty(m))
                return;
            double[] v = Numbers(m);
            if (v.Length == 6)
                gfx.MultiplyTransform(new XMatrix(v[0], v[1], v[2], v[3], v[4], v[5]));
        }

        static void DrawGlyphs(XGraphics gfx, XElement e)
        {
            string text = (string)e.Attribute("UnicodeString");
            if (String.IsNullOrEmpty(text))
                return;
            if (text.StartsWith("{}"))
                text = text.Substring(2);
            double size = Num(e, "FontRenderingEmSize", 12);
            XGraphicsState state = gfx.Save();
            ApplyTransform(gfx, e);
            var style = XFontStyleEx.Regular;
            string sim = (string)e.Attribute("StyleSimulations") ?? "";
            if (sim.Contains("Bold")) style |= XFontStyleEx.Bold;
            if (sim.Contains("Italic")) style |= XFontStyleEx.Italic;
            var font = new XFont("Arial", size, style);
            gfx.DrawString(text, font, Brush((string)e.Attribute("Fill")), Num(e, "OriginX", 0), Num(e, "OriginY", 0), XStringFormats.BaseLineLeft);
            gfx.Restore(state);
        }

        static void DrawPath(XGraphics gfx, XElement e)
        {
            string data = (string)e.Attribute("Data");
            string stroke = (string)e.Attribute("Stroke");
            string fill = (string)e.Attribute("Fill");
            if (String.IsNullOrEmpty(data) || (stroke == null && fill == null))
                return;
            XGraphicsState state = gfx.Save();
            ApplyTransform(gfx, e);
            var path = new XGraphicsPath();
            XPoint current = new XPoint(), start = new XPoint();
            char cmd = 'M';
            var tokens = Tokens(data);
            for (int i = 0; i < tokens.Count; )
            {
                if (Char.IsLetter(tokens[i][0]) && tokens[i].Length == 1)
                    cmd = tokens[i++][0];
                if (cmd == 'Z' || cmd == 'z') { path.CloseFigure(); current = start; cmd = 'M'; continue; }
                if (cmd == 'F') { i++; continue; }
                if (cmd == 'H' || cmd == 'V')
                {
                    XPoint next = cmd == 'H' ? new XPoint(Parse(tokens[i++]), current.Y) : new XPoint(current.X, Parse(tokens[i++]));
                    path.AddLine(current, next); current = next; continue;
                }
                if (i + 1 >= tokens.Count || (cmd != 'M' && cmd != 'L'))
                    break;
                XPoint p = new XPoint(Parse(tokens[i]), Parse(tokens[i + 1])); i += 2;
                if (cmd == 'M') { path.StartFigure(); start = p; cmd = 'L'; }
                else path.AddLine(current, p);
                current = p;
            }
            XPen pen = stroke == null ? null : new XPen(Color(stroke), Num(e, "StrokeThickness", 1));
            if (fill != null && pen != null) gfx.DrawPath(pen, Brush(fill), path);
            else if (fill != null) gfx.DrawPath(Brush(fill), path);
            else gfx.DrawPath(pen, path);
            gfx.Restore(state);
        }

        static List<string> Tokens(string data)
        {
            var list = new List<string>();
            foreach (string raw in data.Replace(",", " ").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string s = raw;
                while (s.Length > 0 && Char.IsLetter(s[0]) && s[0] != 'e' && s[0] != 'E')
                {
                    list.Add(s.Substring(0, 1));
                    s = s.Substring(1);
                }
                if (s.Length > 0) list.Add(s);
            }
            return list;
        }

        static XSolidBrush Brush(string argb) { return new XSolidBrush(Color(argb)); }

        static XColor Color(string argb)
        {
            if (String.IsNullOrEmpty(argb) || argb[0] != '#')
                return XColors.Black;
            uint v = UInt32.Parse(argb.Substring(1), NumberStyles.HexNumber);
            return argb.Length == 7 ? XColor.FromArgb((int)(0xFF000000 | v)) : XColor.FromArgb((int)v);
        }

        static double Num(XElement e, string name, double dflt)
        {
            string s = (string)e.Attribute(name);
            return String.IsNullOrEmpty(s) ? dflt : Parse(s);
        }

        static double[] Numbers(string s)
        {
            return s.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Parse).ToArray();
        }

        static double Parse(string s) { return Double.Parse(s, CultureInfo.InvariantCulture); }

        /// <summary>Finds TrueType faces in the system font folders (any family falls back to the first regular face found).</summary>
        class SystemFontResolver : IFontResolver
        {
            static readonly string[] Folders = { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" };

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                List<string> files = Folders.Where(f => !String.IsNullOrEmpty(f) && Directory.Exists(f))
                    .SelectMany(f => Directory.GetFiles(f, "*.ttf", SearchOption.AllDirectories)).ToList();
                string family = familyName.Replace(" ", "");
                Func<string, bool> style = f =>
                {
                    string n = Path.GetFileNameWithoutExtension(f).ToLowerInvariant();
                    return n.Contains("bold") == isBold && (n.Contains("italic") || n.Contains("oblique")) == isItalic;
                };
                string file = files.FirstOrDefault(f => Path.GetFileName(f).StartsWith(family, StringComparison.OrdinalIgnoreCase) && style(f))
                    ?? files.FirstOrDefault(f => Path.GetFileName(f).StartsWith("DejaVuSans", StringComparison.OrdinalIgnoreCase) && !Path.GetFileName(f).Contains("Mono") && !Path.GetFileName(f).Contains("Condensed") && style(f))
                    ?? files.FirstOrDefault(style) ?? files.FirstOrDefault();
                return file == null ? null : new FontResolverInfo(file);
            }

            public byte[] GetFont(string faceName) { return File.ReadAllBytes(faceName); }
        }
    }
}
