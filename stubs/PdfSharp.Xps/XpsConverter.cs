// Stand-in for PdfSharp.Xps (the PDFsharp 1.x XPS add-on, not served by any registry): XpsConverter.Convert(xpsPath)
// reads the XPS package (zip) without WPF and writes <name>.pdf next to it with PDFsharp 6.2.4: one PDF page per
// FixedPage (same size), Glyphs text and Paths (segments M/L/H/V/C/Q/A/Z, absolute or relative) placed through the
// Canvas transforms, filled with a solid colour or an ImageBrush (the PNG/JPEG/BMP image part, clipped to the path).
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
                        DrawChildren(gfx, fixedPage, zip, pagePart);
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

        static ZipArchiveEntry Entry(ZipArchive zip, string part)
        {
            return zip.GetEntry(part) ?? zip.Entries.FirstOrDefault(e => String.Equals(e.FullName, part, StringComparison.OrdinalIgnoreCase));
        }

        static XElement Load(ZipArchive zip, string part)
        {
            ZipArchiveEntry entry = Entry(zip, part);
            if (entry == null)
                return null;
            using (Stream s = entry.Open())
                return XElement.Load(s);
        }

        static void DrawChildren(XGraphics gfx, XElement parent, ZipArchive zip, string pagePart)
        {
            foreach (XElement e in parent.Elements())
            {
                switch (e.Name.LocalName)
                {
                    case "Canvas":
                        XGraphicsState state = gfx.Save();
                        // Only RenderTransform is applied for a Canvas. Its Clip and Opacity
                        // attributes are not read, so child content is neither clipped nor made
                        // translucent as it would be in PdfSharp.Xps.
                        ApplyTransform(gfx, e);
                        DrawChildren(gfx, e, zip, pagePart);
                        gfx.Restore(state);
                        break;
                    case "Glyphs":
                        DrawGlyphs(gfx, e);
                        break;
                    case "Path":
                        DrawPath(gfx, e, zip, pagePart);
                        break;
                }
            }
        }

        static void ApplyTransform(XGraphics gfx, XElement e, string name = "RenderTransform")
        {
            string m = (string)e.Attribute(name);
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
            // Each Glyphs run is set in Arial at FontRenderingEmSize, with only the bold and
            // italic simulations applied. FontUri, Indices and advance widths are never read.
            // PdfSharp.Xps instead draws the text with the font embedded in the XPS package, so
            // line widths here can differ from the source page.
            var font = new XFont("Arial", size, style);
            gfx.DrawString(text, font, Brush((string)e.Attribute("Fill")), Num(e, "OriginX", 0), Num(e, "OriginY", 0), XStringFormats.BaseLineLeft);
            gfx.Restore(state);
        }

        static void DrawPath(XGraphics gfx, XElement e, ZipArchive zip, string pagePart)
        {
            string data = (string)e.Attribute("Data");
            string stroke = (string)e.Attribute("Stroke");
            string fill = (string)e.Attribute("Fill");
            XElement brush = e.Elements().Where(c => c.Name.LocalName == "Path.Fill").Elements().FirstOrDefault();
            if (brush != null && brush.Name.LocalName == "SolidColorBrush")
                fill = (string)brush.Attribute("Color");
            // Only the Data attribute supplies geometry. A Path that gives its geometry in a
            // Path.Data child element is skipped here, while PdfSharp.Xps draws such PathGeometry
            // elements.
            if (String.IsNullOrEmpty(data) || (stroke == null && fill == null && brush == null))
                return;
            XGraphicsState state = gfx.Save();
            ApplyTransform(gfx, e);
            XGraphicsPath path = Geometry(data);
            // Only SolidColorBrush and ImageBrush children of Path.Fill take effect. A linear or
            // radial gradient brush leaves the path unfilled, so just its stroke is drawn, whereas
            // PdfSharp.Xps renders gradient fills.
            if (brush != null && brush.Name.LocalName == "ImageBrush")
                DrawImageBrush(gfx, brush, path, zip, pagePart);
            XPen pen = stroke == null ? null : new XPen(Color(stroke), Num(e, "StrokeThickness", 1));
            if (fill != null && pen != null) gfx.DrawPath(pen, Brush(fill), path);
            else if (fill != null) gfx.DrawPath(Brush(fill), path);
            else if (pen != null) gfx.DrawPath(pen, path);
            gfx.Restore(state);
        }

        /// <summary>Builds the path of the abbreviated geometry syntax; lower-case commands are relative to the current point.</summary>
        static XGraphicsPath Geometry(string data)
        {
            var path = new XGraphicsPath();
            XPoint current = new XPoint(), start = new XPoint();
            char cmd = 'M';
            var tokens = Tokens(data);
            for (int i = 0; i < tokens.Count; )
            {
                if (Char.IsLetter(tokens[i][0]) && tokens[i].Length == 1)
                    cmd = tokens[i++][0];
                char abs = Char.ToUpperInvariant(cmd);
                int n = abs == 'Z' ? 0 : abs == 'F' || abs == 'H' || abs == 'V' ? 1 : abs == 'M' || abs == 'L' ? 2 : abs == 'Q' ? 4 : abs == 'C' ? 6 : abs == 'A' ? 7 : -1;
                if (n < 0 || i + n > tokens.Count)
                    break;
                double[] v = tokens.Skip(i).Take(n).Select(Parse).ToArray();
                i += n;
                double dx = cmd == abs ? 0 : current.X, dy = cmd == abs ? 0 : current.Y;
                XPoint p = n >= 2 ? new XPoint(v[n - 2] + dx, v[n - 1] + dy) : current;
                switch (abs)
                {
                    // The fill-rule token (F0 or F1) is consumed but never stored. Every path
                    // therefore keeps XGraphicsPath's default alternate (even-odd) fill mode, even
                    // where F1 asks for nonzero, which PdfSharp.Xps honours.
                    case 'F': continue;
                    case 'Z': path.CloseFigure(); p = start; cmd = 'M'; break;
                    case 'M': path.StartFigure(); start = p; cmd = cmd == 'm' ? 'l' : 'L'; break;
                    case 'L': path.AddLine(current, p); break;
                    case 'H': p = new XPoint(v[0] + dx, current.Y); path.AddLine(current, p); break;
                    case 'V': p = new XPoint(current.X, v[0] + dy); path.AddLine(current, p); break;
                    case 'C': path.AddBezier(current, new XPoint(v[0] + dx, v[1] + dy), new XPoint(v[2] + dx, v[3] + dy), p); break;
                    case 'Q':
                        XPoint q = new XPoint(v[0] + dx, v[1] + dy);
                        path.AddBezier(current, current + (q - current) * (2.0 / 3), p + (q - p) * (2.0 / 3), p);
                        break;
                    case 'A': path.AddArc(current, p, new XSize(v[0], v[1]), v[2], v[3] != 0, v[4] != 0 ? XSweepDirection.Clockwise : XSweepDirection.Counterclockwise); break;
                }
                current = p;
            }
            return path;
        }

        /// <summary>Draws the brush's image (Viewbox of the image, in 1/96 inch, onto Viewport) clipped to the path.</summary>
        static void DrawImageBrush(XGraphics gfx, XElement brush, XGraphicsPath clip, ZipArchive zip, string pagePart)
        {
            ZipArchiveEntry entry = Entry(zip, Resolve(pagePart, (string)brush.Attribute("ImageSource")));
            if (entry == null)
                return;
            var bytes = new MemoryStream();
            using (Stream s = entry.Open())
                s.CopyTo(bytes);
            bytes.Position = 0;
            XImage image = XImage.FromStream(bytes);
            double width = image.PixelWidth * 96 / (image.HorizontalResolution > 0 ? image.HorizontalResolution : 96);
            double height = image.PixelHeight * 96 / (image.VerticalResolution > 0 ? image.VerticalResolution : 96);
            double[] box = Numbers((string)brush.Attribute("Viewbox") ?? String.Format(CultureInfo.InvariantCulture, "0,0,{0},{1}", width, height));
            double[] port = Numbers((string)brush.Attribute("Viewport"));
            double sx = port[2] / box[2], sy = port[3] / box[3];
            XGraphicsState state = gfx.Save();
            gfx.IntersectClip(clip);
            ApplyTransform(gfx, brush, "Transform");
            gfx.DrawImage(image, port[0] - box[0] * sx, port[1] - box[1] * sy, width * sx, height * sy);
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
