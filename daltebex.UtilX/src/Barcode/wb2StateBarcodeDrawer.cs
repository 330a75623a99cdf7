/*
 * Draws a two-state bar code. Each pattern character becomes one bar standing on the baseline: '1'
 * gives a full-height bar and any other character a bar of half height. Width, interval and height
 * are set to 1, 1 and 5 units during the base constructor.
 */
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    public class wb2StateBarcodeDrawer : wbBarcodeDrawer
    {
        protected float halfHeight;
        protected float intervalWidth;
        public float HalfHeight
        {
            get { return halfHeight; }
            set { halfHeight = value; }
        }
        public wb2StateBarcodeDrawer(wbBarcodeEncoder encoder) : base() 
        {
            this.encoder = encoder;
            // halfHeight is computed once from the height the base constructor just set (0.4 × 5 =
            // 2 units), so a later Height change does not rescale it.
            SetHalfHeight();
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
            height = width * 5;
        }
        protected virtual void SetHalfHeight()
        {
            halfHeight = 0.4f * height;
        }
        protected override float GetCharWidth(char bar)
        {
            int L = GetBarPattern(bar).Length;
            if (L == 0)
                return 0;
            else
                return L * GetBarWidth() + (L - 1) * GetIntervalWidth();
        }
        protected float GetBarHalfHeight()
        {
            return yToPix(halfHeight * dimension.Height);
        }
        protected override void DrawBar(float x, float y, char bar)
        {
            string barPattern = GetBarPattern(bar);
            Brush tmpBCBrush = new SolidBrush(barColor);
            Brush tmpBGBrush = new SolidBrush(backColor);

            for (int i = 0; i < barPattern.Length; i++)
            {
                float tmpHeight = barPattern[i] == '1' ? GetBarHeight() : GetBarHalfHeight();
                g.FillRectangle(tmpBCBrush, x + (i * GetBarWidth()) + (i * GetIntervalWidth()), y - tmpHeight, GetBarWidth(), tmpHeight);
                if (i < barPattern.Length - 1)
                {
                    DrawInterval(x + ((i + 1) * GetBarWidth()), y);
                }
            }
        }
    }
}
