/*
 * Draws plain linear codes where each pattern character is one module wide, '1' in bar colour and
 * anything else in background colour. Every rectangle stands on the baseline y.
 */
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    public class wbLinearBarcodeDrawer : wbBarcodeDrawer
    {
        public wbLinearBarcodeDrawer()
            : base()
        {
        }

        protected override void DrawBar(float x, float y, char bar)
        {
            string barPattern = GetBarPattern(bar);
            Brush tmpBCBrush = new SolidBrush(barColor);
            Brush tmpBGBrush = new SolidBrush(backColor);
            for (int i = 0; i < barPattern.Length; i++)
            {
                Brush tmpBrush = barPattern[i] == '1' ? tmpBCBrush : tmpBGBrush;
                g.FillRectangle(tmpBrush, x + i * GetBarWidth(), y - GetBarHeight(), GetBarWidth(), GetBarHeight());
            }
        }
    }
}
