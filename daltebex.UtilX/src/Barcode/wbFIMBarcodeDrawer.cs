/*
 * Draws FIM marks, where each pattern character is a one-unit module: '1' is a bar and anything
 * else a space. A one-unit background gap separates modules, text is hidden, and bars are 20 units
 * tall.
 */
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    public class wbFIMBarcodeDrawer : wbLinearBarcodeDrawer
    {
        public wbFIMBarcodeDrawer()
            : base() 
        {
            encoder = new wbFIMBarcodeEncoder();
        }
        protected override void DrawBar(float startX, float startY, char bar)
        {
            string barPattern = GetBarPattern(bar);
            float tmpX = startX;
            Brush tmpBCBrush = new SolidBrush(barColor);
            Brush tmpBGBrush = new SolidBrush(backColor);
            for (int i = 0; i < barPattern.Length; i++)
            {
                Brush tmpBrush = barPattern[i] == '1' ? tmpBCBrush : tmpBGBrush;
                g.FillRectangle(tmpBrush, tmpX, startY - GetBarHeight(), GetBarWidth(), GetBarHeight());
                tmpX += GetBarWidth();
                // The gap follows every module except the last, since the base class adds the
                // interval after each character.
                if (i < barPattern.Length - 1)
                {
                    g.FillRectangle(tmpBGBrush, tmpX, startY - GetBarHeight(), GetIntervalWidth(), GetBarHeight());
                    tmpX += GetIntervalWidth();
                }
            }
        }
        protected override void SetTextOptions()
        {
            base.SetTextOptions();
            ShowText = false;
        }
        protected override void SetInterval()
        {
            interval = width;
        }
        protected override void SetHeight()
        {
            height = width * 20;
        }
        protected override float GetCharWidth(char bar)
        {
            // Assumes nine modules per pattern: at 0.2 pixels per unit, 9 × 0.2 + 8 × 0.2 = 3.4
            // pixels.
            return (9 * GetBarWidth()) + (8 * GetIntervalWidth());
        }
    }
}
