/*
 * Draws a four-state bar code with one module-wide bar per character and an equal gap after it.
 * The character picks both the bar's length and its vertical offset: 'F' is full height, 'T' is a
 * centred tracker, 'A' runs from the tracker to the top and 'D' runs from the tracker to the
 * bottom. Height is 9 units and the tracker is a third of that, both fixed at construction.
 */
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    public class wb4StateBarcodeDrawer : wbBarcodeDrawer
    {
        protected float trackerHeight;
        protected float intervalWidth;
        public float TrackerHeight
        {
            get { return trackerHeight; }
            set { trackerHeight = value; }
        }
        public wb4StateBarcodeDrawer(wbBarcodeEncoder encoder)
            : base()
        {
            this.encoder = encoder;
            // trackerHeight is taken once from the height set by the base constructor (9 / 3 = 3
            // units), so a later Height change leaves it as it is.
            SetTrackerHeight();
        }
        protected override void SetTextOptions()
        {
            base.SetTextOptions();
            format.Alignment = StringAlignment.Near;
        }
        protected override void SetInterval()
        {
            interval = width;
        }
        protected override void SetWidth()
        {
            width = 1;
        }
        protected override void SetHeight()
        {
            height = width * 9;
        }
        protected virtual void SetTrackerHeight()
        {
            trackerHeight = height / 3;
        }
        protected override float GetCharWidth(char bar)
        {
            // Every character is one module wide whatever its value, and the gap after it comes
            // from interval, which equals width.
            return xToPix(1 * width * dimension.Width);
        }
        protected override float GetBarHeight()
        {
            return yToPix(height * dimension.Height);
        }
        protected float GetFullHeight()
        {
            return GetBarHeight();
        }
        protected float GetTrackerHeight()
        {
            return yToPix(trackerHeight * dimension.Height);
        }
        protected float GetBarHeight(char bar)
        {
            switch (bar)
            {
                case 'F':
                    return GetFullHeight();
                case 'T':
                    return GetTrackerHeight();
                case 'A':
                    return (GetFullHeight() + GetTrackerHeight()) / 2;
                case 'D':
                    // This equals (full + tracker) / 2, so 'A' and 'D' bars have the same length:
                    // at 0.2 pixels per unit it is (1.8 + 0.6) / 2 = 1.2 pixels.
                    return GetFullHeight() + GetTrackerHeight() - GetBarHeight('A');
            }
            // Any other character gets zero height, so nothing is drawn for it.
            return 0;
        }
        protected float GetBarHeightOffset(char bar)
        {
            switch (bar)
            {
                case 'F':
                    return 0;
                case 'T':
                    return (GetFullHeight() - GetTrackerHeight()) / 2;
                case 'A':
                    return 0;
                case 'D':
                    return (GetFullHeight() - GetTrackerHeight()) / 2;
            }
            return 0;
        }
        protected float GetBarTrackerHeight()
        {
            return yToPix(trackerHeight * dimension.Height);
        }
        protected override void DrawBar(float x, float y, char bar)
        {
            Brush tmpBCBrush = new SolidBrush(barColor);
            Brush tmpBGBrush = new SolidBrush(backColor);
            float tmpStartYoffset = GetBarHeightOffset(bar);
            float tmpHeight = GetBarHeight(bar);
            // y is the baseline, so the top is y - full + offset. For 'T', with full 1.8 and
            // tracker 0.6, the bar spans from 0.6 to 1.2 pixels above the baseline.
            g.FillRectangle(tmpBCBrush, x, y - (GetBarHeight() - tmpStartYoffset), GetBarWidth(), tmpHeight);
        }
    }
}
