using System;
using System.Drawing;
using System.Drawing.Imaging;
using daltebex.MsgX;

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Provides a base for all barcode drawers.
    /// </summary>
    public abstract class wbBarcodeDrawer
    {
        #region Members
        /// <summary>
        /// Graphics that will be used to draw barcode.
        /// </summary>
        protected Graphics g;
        /// <summary>
        /// Barcode canvas size in pixels.
        /// </summary>
        protected SizeF canvas;
        /// <summary>
        /// Values will be multiplayed to basic barcode dimensions.
        /// </summary>
        protected SizeF dimension;
        /// <summary>
        /// Size of the area without any markings around barcode.
        /// </summary>
        protected SizeF quiteZone;
        /// <summary>
        /// Value in pixels per unit that used to convert values from <see cref="Unit"/> to pixels.
        /// </summary>
        protected SizeF resolution;
        /// <summary>
        /// Unit of the values specified for the barcode characteristics.
        /// </summary>
        protected wbGraphicUnit unit;
        /// <summary>
        /// Coefficients that used to convert from <see cref="unit"/> to pixels.
        /// </summary>
        private SizeF unitToPixelCoef;
        /// <summary>
        /// Coefficients that used to convert from <see cref="unit"/> to Inch1000s.
        /// </summary>
        private SizeF unitToInch1000sCoef;
        /// <summary>
        /// Interval between barcode symbols.
        /// </summary>
        protected float interval;
        /// <summary>
        /// Height of the barcode symbols.
        /// </summary>
        protected float height;
        /// <summary>
        /// Width of the smallest independent barcode elements.
        /// </summary>
        protected float width;
        /// <summary>
        /// For Code 39 specifies ratio between The wide bar and The narrow bar. For Code2/5 and Interleaved2/5 spesifies ratio between Wide bar and Narrow bar.
        /// </summary>
        protected float ratio;
        /// <summary>
        /// Text that will be shown beneath the barcode.
        /// </summary>
        private string text;
        /// <summary>
        /// True if show text beneath the barcode.
        /// </summary>
        private bool showText;
        /// <summary>
        /// Text font in barcode text element. 
        /// </summary>
        protected Font font;
        /// <summary>
        /// Text format in barcode text element. Adjusts text for barcode.
        /// </summary>
        protected StringFormat format;
        /// <summary>
        /// Flip for the generated barcode bitmap.
        /// </summary>
        protected RotateFlipType rotateFlip;
        /// <summary>
        /// Color of the bars.
        /// </summary>
        protected Color barColor = Color.Black;
        /// <summary>
        /// Background color of the barcode field.
        /// </summary>
        protected Color backColor = Color.White;
        /// <summary>
        /// Generated barcode bitmap instance.
        /// </summary>
        protected Bitmap image;
        /// <summary>
        /// Value that will be written in barcode.
        /// </summary>
        protected string value;
        /// <summary>
        /// Specifies the barcode encoder to use.
        /// </summary>
        protected wbBarcodeEncoder encoder;
        /// <summary>
        /// Value that will be written in barcode.
        /// </summary>
        internal string Value
        {
            get { return value; }
            set { this.value = value; }
        }
        /// <summary>
        /// Specifies resolution in pixels per unit. Using to convert from <see cref="Unit"/> to pixels.
        /// </summary>
        public SizeF Resolution
        {
            get { return resolution; }
            set
            {
                resolution = value;
                CalcUnitToPixelCoef();
            }
        }
        /// <summary>
        /// Specifies the unit of the values used in the barcode.
        /// </summary>
        public wbGraphicUnit Unit
        {
            get { return unit; }
            set
            {
                unit = value;
                CalcUnitToPixelCoef();
            }
        }
        /// <summary>
        /// Values by which the basic barcode dimensions will be multiplayed.
        /// To exclude widh use negative value.
        /// </summary>
        public SizeF Dimension
        {
            get { return dimension; }
            set { dimension = value; }
        }
        /// <summary>
        /// Value by which the basic barcode element width will be multiplayed.
        /// </summary>
        public float XDimension
        {
            get { return dimension.Width; }
            set { dimension.Width = value; }
        }
        /// <summary>
        /// Value by which the basic barcode element height will be multiplayed.
        /// </summary>
        public float YDimension
        {
            get { return dimension.Height; }
            set { dimension.Height = value; }
        }
        /// <summary>
        /// Size of the quiete zone around barcode in <see cref="Unit"/>.
        /// </summary>
        public SizeF QuiteZone
        {
            get { return quiteZone; }
            set { quiteZone = value; }
        }
        /// <summary>
        /// Interval between barcode symbols.
        /// </summary>
        public float Interval
        {
            get { return interval; }
            set { interval = value; }
        }
        /// <summary>
        /// Height of the barcode symbols.
        /// </summary>
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// Width of the smallest independent barcode elements.
        /// </summary>
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// Font of the text under barcode.
        /// </summary>
        public System.Drawing.Font TextFont
        {
            get { return font; }
            set
            {
                font = value;
                CalcUnitToPixelCoef();
            }
        }
        /// <summary>
        /// Alignment of the barcode according to it's text.
        /// </summary>
        public HAlignment TextHAlignment
        {
            set
            {
                switch (value)
                {
                    case HAlignment.alLeft:
                        format.Alignment = StringAlignment.Near;
                        break;
                    case HAlignment.alRight:
                        format.Alignment = StringAlignment.Far;
                        break;
                    default:
                        format.Alignment = StringAlignment.Center;
                        break;
                }
            }
        }
        /// <summary>
        /// For Code39 specifies ratio between The wide bar and The narrow bar. For Code2/5 and Interleaved2/5 spesifies ratio between Wide bar and Narrow bar.
        /// </summary>
        internal float Ratio
        {
            get { return ratio; }
            set { ratio = value; }
        }
        /// <summary>
        /// Sets or gets barcode text.
        /// </summary>
        internal string Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// Determind if barcode should show text or not.
        /// </summary>
        internal bool ShowText
        {
            get { return showText; }
            set { showText = value; }
        }
        /// <summary>
        /// Provides flip methods for rotating barcode graphics.
        /// </summary>
        internal RotateFlipType RotateFlip
        {
            get { return rotateFlip; }
            set { rotateFlip = value; }
        }
        /// <summary>
        /// Specifies color of bars.
        /// </summary>
        public Color BarColor
        {
            get { return barColor; }
            set { barColor = value; }
        }
        /// <summary>
        /// Specifies background color of the barcode.
        /// </summary>
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Creates wbBarcodeDrawer instance.
        /// </summary>
        public wbBarcodeDrawer()
        {
            // Order matters: unit and resolution come first so the coefficients are set, and width
            // comes before height, margins and interval because some overrides derive those from
            // width or dimension. The overrides run before a derived constructor body, so they
            // must not rely on encoder.
            SetGraphicUnit();
            SetDimensions();
            SetResolution();
            SetWidth();
            SetHeight();
            SetMargins();
            SetRatio();
            SetInterval();
            SetTextOptions();
            SetRotateFlip();
        }
	    #endregion

        #region Methods

        /// <summary>
        /// Draws the barcode and returns the rendered image.
        /// </summary>
        /// <param name="convertToBW">Not used; the bitmap is always converted to black and white.</param>
        /// <returns>Barcode bitmap instance.</returns>
        public virtual Bitmap Draw(bool convertToBW)
        {
            // The caption font must use the same unit as the barcode values so that MeasureString
            // and DrawString agree with the bar sizes.
            if (font.Unit != ConvertToSystemGraphicUnit(unit))
                font = new Font(font.FontFamily, font.Size, font.Style, ConvertToSystemGraphicUnit(unit));

            // This small bitmap is only for measuring the caption. Its resolution matches the real
            // canvas so the measured size matches the drawn size.
            Bitmap bitmap = new Bitmap(10, 10, PixelFormat.Format24bppRgb);
            bitmap.SetResolution(resolution.Width, resolution.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            SizeF textSize = graphics.MeasureString(text, font);
            
            //check if text width consists wider than possibly generated
            float barcodeWidth = CalcBarcodeWidth();
            float barcodeHeight = GetBarHeight();
            float textWidth = textSize.Width;
            // A caption wider than the bars is scaled down to fit. For example, a 300 px caption
            // over 240 px of bars turns size 10 into 8.
            if (textWidth > barcodeWidth)
            {
                font = new Font(font.FontFamily, (font.Size * barcodeWidth) / textWidth, font.Style, font.Unit);
                textSize = graphics.MeasureString(text, font);
            }
            float textHeight = textSize.Height;
            
            // Both quiet-zone sides are multiples of the module width (width times X dimension).
            // With the defaults at 200 dpi, 20 gives 4 px and 5 gives 1 px.
            SizeF barcodeQuiteZone = new SizeF(xToPix(quiteZone.Width * dimension.Width * width), xToPix(quiteZone.Height * dimension.Width * width));

            //calculate canvas size in pixels
            float canvasWidth = barcodeWidth + (barcodeQuiteZone.Width * 2);
            // When a caption is shown it adds its own height plus one more quiet zone between
            // caption and bars.
            float canvasHeight = barcodeHeight + (barcodeQuiteZone.Height * 2) + (showText ? (textHeight + barcodeQuiteZone.Height) : 0);
            canvas = new SizeF(canvasWidth, canvasHeight);

            //create canvas
            CreateCanvas();

            //sets start position of the barcode
            float x = barcodeQuiteZone.Width;
            // The caption sits at the top; the bars go below it.
            float y = barcodeQuiteZone.Height;

            if (showText)
            {
                // With Center or Far alignment, DrawString treats x as the middle or right end of
                // the text, so the anchor moves to the middle or right end of the bars.
                float startXToAlignText = x;
                if (format.Alignment == StringAlignment.Center)
                    startXToAlignText = x + (CalcBarcodeWidth() / 2);
                else if (format.Alignment == StringAlignment.Far)
                    startXToAlignText = x + CalcBarcodeWidth();
                //draw text
                CreateText(startXToAlignText, y);
                //change start vertical position for do not draw barcode over text
                y += textHeight;
                y += barcodeQuiteZone.Height;
            }
            // DrawBar receives the bottom edge and draws upward from it.
            y += GetBarHeight();

            
            //drawing barcode
            CreateBarcode(x, y);

            Bitmap tmpImage;
            try
            {
                // Drawing happens in 24 bpp because Graphics.FromImage rejects indexed formats (and Mono's GDI+ rejects 16 bpp).
                // The result is converted to 1 bpp afterwards.
                tmpImage = (Bitmap)image.Clone(new System.Drawing.Rectangle(0, 0, image.Width, image.Height), PixelFormat.Format1bppIndexed);
            }
            catch
            {
                // If the clone throws, BWConverter.MakeBW produces the black-and-white copy.
                tmpImage = BWConverter.MakeBW(image);
            }
            finally
            {
                // The drawing bitmap and its Graphics are released whether or not the conversion
                // succeeds.
                image.Dispose();
                g.Dispose();
            }

            // The rotation runs on the black-and-white copy: Mono's GDI+ breaks rotating the 24 bpp
            // drawing (only 32 bpp ARGB survives a Graphics).
            // The returned bitmap is also kept in image.
            tmpImage.RotateFlip(rotateFlip);
            image = tmpImage;
            return image;
        }
        /// <summary>
        /// Returns image with indormation that incorrect input data was used.
        /// </summary>
        /// <returns>Image with information about incorrect input data.</returns>
        public Bitmap NullImage()
        {
            // The error image has a fixed 200 by 50 pixel size, whatever the unit and dimension.
            // It is returned in 32 bpp ARGB (Mono's GDI+ rotates no other format once drawn on)
            // without the black-and-white step.
            image = new Bitmap(200, 50, PixelFormat.Format32bppArgb);
            image.SetResolution(resolution.Width, resolution.Height);
            g = Graphics.FromImage(image);

            g.Clear(backColor);
            Font nullFont = new Font("Microsoft Sans Serif", 8, GraphicsUnit.Point);
            StringFormat nullFormat = new StringFormat();
            nullFormat.Alignment = StringAlignment.Center;
            nullFormat.LineAlignment = StringAlignment.Center;
            // The point 100, 25 is the centre of the image; with both alignments at Center the
            // message is centred there.
            g.DrawString(GeneralResources.ErrorIncorrectInputData, nullFont, new SolidBrush(barColor), 100, 25, nullFormat);

            image.RotateFlip(rotateFlip);
            return image;
        }
        /// <summary>
        /// Sets RotateFlipType.
        /// </summary>
        private void SetRotateFlip()
        {
            rotateFlip = RotateFlipType.RotateNoneFlipNone;
        }
        /// <summary>
        /// Sets the Resolution of the Graphics object.
        /// </summary>
        private void SetResolution()
        {
            // At 200 dpi the default unit of thousandths of an inch gives 0.2 px per unit.
            resolution = new SizeF(200, 200);
            CalcUnitToPixelCoef();
        }
        /// <summary>
        /// Sets the GraphicsUnit of the Graphics object.
        /// </summary>
        private void SetGraphicUnit()
        {
            // Resolution is still zero here, so the pixel coefficients stay zero until
            // SetResolution recomputes them.
            unit = wbGraphicUnit.Inch1000s;
            CalcUnitToPixelCoef();
        }
        /// <summary>
        /// Converts horizontal value in barcodes <see cref="GraphicsUnit"/> to pixels.
        /// </summary>
        /// <param name="x">Given horizontal value in barcodes <see cref="GraphicsUnit"/>.</param>
        /// <returns>Value converted to pixels.</returns>
        protected float xToPix(float x)
        {
            return x * unitToPixelCoef.Width;
        }
        /// <summary>
        /// Converts vertical value in barcodes <see cref="GraphicsUnit"/> to pixels.
        /// </summary>
        /// <param name="y">Given vertical value in barcodes <see cref="GraphicsUnit"/>.</param>
        /// <returns>Value converted to pixels.</returns>
        protected float yToPix(float y)
        {
            return y * unitToPixelCoef.Height;
        }
        /// <summary>
        /// Converts horizontal value in barcode <see cref="Unit"/> to Inch1000s.
        /// </summary>
        /// <param name="x">Given horizontal value in barcode <see cref="Unit"/>.</param>
        /// <returns>Value converted to Inch1000s.</returns>
        protected float xToInch1000s(float x)
        {
            return x * unitToInch1000sCoef.Width;
        }
        /// <summary>
        /// Converts vertical value in barcode <see cref="Unit"/> to Inch1000s.
        /// </summary>
        /// <param name="y">Given vertical value in barcode <see cref="Unit"/>.</param>
        /// <returns>Value converted to Inch1000s.</returns>
        protected float yToInch1000s(float y)
        {
            return y * unitToInch1000sCoef.Height;
        }
        /// <summary>
        /// Converts wbGraphicUnit value to GraphicsUnit value.
        /// </summary>
        /// <param name="unit">wbGraphicUnit to convert.</param>
        /// <returns>Converted GraphicsUnit value.</returns>
        private GraphicsUnit ConvertToSystemGraphicUnit(wbGraphicUnit unit)
        {
            // This is used only to give the caption font a GraphicsUnit.
            switch (unit)
            {
                case wbGraphicUnit.Pixel:
                    return GraphicsUnit.Pixel;
                case wbGraphicUnit.Document:
                    return GraphicsUnit.Document;
                case wbGraphicUnit.Inch:
                    return GraphicsUnit.Inch;
                case wbGraphicUnit.Millimeter:
                    return GraphicsUnit.Millimeter;
                case wbGraphicUnit.Point:
                    return GraphicsUnit.Point;
                default:
                    return GraphicsUnit.Point;
            }
        }
        /// <summary>
        /// Calculates and assigns unitToPixelCoef.
        /// </summary>
        private void CalcUnitToPixelCoef()
        {
            CalcUnitToInch1000sCoef();
            // Unit to thousandths, then thousandths to pixels. For example, millimetres at 200 dpi
            // give 39.37008 × 200 / 1000 ≈ 7.874 px per mm.
            unitToPixelCoef.Width = unitToInch1000sCoef.Width * resolution.Width / 1000;
            unitToPixelCoef.Height = unitToInch1000sCoef.Height * resolution.Height / 1000;
        }
        /// <summary>
        /// Calculates and assigns unitToInch1000sCoef.
        /// </summary>
        private void CalcUnitToInch1000sCoef()
        {
            float coef;
            switch (unit)
            {
                case wbGraphicUnit.Pixel:
                    unitToInch1000sCoef.Width = unitToInch1000sCoef.Height = coef = 10.416667f; //coef=1000/96
                    break;
                case wbGraphicUnit.Document:
                    unitToInch1000sCoef.Width = unitToInch1000sCoef.Height = coef = 3.33333333f;//coef=1000/300
                    break;
                case wbGraphicUnit.Inch:
                    unitToInch1000sCoef.Width = unitToInch1000sCoef.Height = coef = 1000f;
                    break;
                case wbGraphicUnit.Inch1000s:
                    unitToInch1000sCoef.Width = unitToInch1000sCoef.Height = coef = 1f;
                    break;
                case wbGraphicUnit.Millimeter:
                    unitToInch1000sCoef.Width = unitToInch1000sCoef.Height = coef = 39.37008f;//coef=1000/25.4
                    break;
                case wbGraphicUnit.Point:
                    unitToInch1000sCoef.Width = unitToInch1000sCoef.Height = coef = 13.888889f;//coef=1000/72
                    break;
            }
        }
        /// <summary>
        /// Sets barcode text font, text format and text alignment.
        /// </summary>
        protected virtual void SetTextOptions()
        {
            // A font that is already set is kept.
            if (font == null)
                font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Pixel);

            format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Near;
            showText = true;
        }
        /// <summary>
        /// Sets barcode dimension.
        /// </summary>
        protected virtual void SetDimensions()
        {
            // The Size is converted to SizeF; 1 means the basic dimensions are unchanged.
            dimension = new Size(1, 1);
        }
        /// <summary>
        /// Sets barcode margins.
        /// </summary>
        protected virtual void SetMargins()
        {
            // Both values are in module widths, as Draw multiplies them by width and X dimension.
            quiteZone = new SizeF(20, 5);
        }
        /// <summary>
        /// Sets barcode intervals.
        /// </summary>
        protected virtual void SetInterval()
        {
            interval = 0;
        }
        /// <summary>
        /// Sets barcode height.
        /// </summary>
        protected virtual void SetHeight()
        {
            height = 40;
        }
        /// <summary>
        /// Sets barcode width.
        /// </summary>
        protected virtual void SetWidth()
        {
            width = 1;
        }
        /// <summary>
        /// Sets barcode ratio.
        /// </summary>
        protected virtual void SetRatio()
        {
            ratio = 3;
        }
        /// <summary>
        /// Creates image bitmap and canvas.
        /// </summary>
        private void CreateCanvas()
        {
            // The size is rounded to whole pixels, for example 243.6 becomes 244.
            image = new Bitmap((int)Math.Round(canvas.Width), (int)Math.Round(canvas.Height), PixelFormat.Format24bppRgb);
            image.SetResolution(resolution.Width, resolution.Height);
            g = Graphics.FromImage(image);
            g.Clear(backColor);
        }
        /// <summary>
        /// Creates the barcode.
        /// </summary>
        /// <param name="x">Start x position.</param>
        /// <param name="y">Start y position.</param>
        private void CreateBarcode(float x, float y)
        {
            // Each character is followed by an interval, including the last one. CalcBarcodeWidth
            // adds the same amounts, so the canvas width matches what is drawn.
            for (int i = 0; i < value.Length; i++)
            {
                DrawBar(x, y, value[i]);
                x += GetCharWidth(value[i]);
                if (i < value.Length)
                {
                    DrawInterval(x, y);
                    x += GetIntervalWidth();
                }
            }
        }
        /// <summary>
        /// Calculates The barcode width.
        /// </summary>
        /// <returns>Barcode width.</returns>
        private float CalcBarcodeWidth()
        {
            float result = 0;
            // This must stay in step with CreateBarcode, or the bars and canvas will not line up.
            for (int i = 0; i < value.Length; i++)
            {
                result += GetCharWidth(value[i]);
                if (i < value.Length)
                {
                    result += GetIntervalWidth();
                }
            }
            return result;
        }
        /// <summary>
        /// Creates the text under barcode.
        /// </summary>
        /// <param name="x">Start x position.</param>
        /// <param name="y">Start y position.</param>
        private void CreateText(float x, float y)
        {
            g.DrawString(text, font, new SolidBrush(barColor), x, y, format);
        }
        protected virtual float GetBarHeight()
        {
            return yToPix(height * dimension.Height);
        }
        protected virtual float GetCharWidth(char bar)
        {
            // The module count of the pattern times the module width. For example, 11 modules at
            // default size and 200 dpi give 2.2 px.
            return xToPix(GetBarPattern(bar).Length * width * dimension.Width);
        }
        protected virtual float GetBarWidth()
        {
            return xToPix(width * dimension.Width);
        }
        protected virtual float GetIntervalWidth()
        {
            return xToPix(interval * dimension.Width);
        }
        protected virtual void DrawBar(float startX, float startY, char bar) { }
        protected virtual void DrawInterval(float x, float y) { }
        protected virtual string GetBarPattern(char value)
        {
            return encoder.GetPatternByValue(value);
        }
        #endregion
    }
}
