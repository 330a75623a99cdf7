/*
 * Draws Code 39 as alternating bars and spaces, with 'w' elements ratio times the narrow width.
 * Characters are separated by a gap of one unit scaled by XDimension.
 */
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    public class wbCode39BarcodeDrawer : wbLinearBarcodeDrawer
    {
        public wbCode39BarcodeDrawer()
        {
            encoder = new wbCode39BarcodeEncoder();
        }
        protected override void DrawBar(float startX, float startY, char bar)
        {
            string barPattern = GetBarPattern(bar);
            float tmpX = startX;
            Brush tmpBCBrush = new SolidBrush(barColor);
            Brush tmpBGBrush = new SolidBrush(backColor);
            for (int i = 0; i < barPattern.Length; i++)
            {
                float multiplier = barPattern[i] == 'w' ? ratio : 1;
                Brush tmpBrush = i % 2 == 0 ? tmpBCBrush : tmpBGBrush;
                g.FillRectangle(tmpBrush, tmpX, startY - GetBarHeight(), GetBarWidth(multiplier), GetBarHeight());
                tmpX += GetBarWidth(multiplier);
            }
        }

        protected override void SetInterval()
        {
            // This runs inside the base constructor after SetDimensions, so interval is 1.
            // GetIntervalWidth multiplies it by XDimension again when drawing.
            interval = dimension.Width;
        }

        protected float GetBarWidth(float multiplier)
        {
            return GetBarWidth() * multiplier;
        }

        protected override float GetCharWidth(char bar)
        {
            // The width is fixed rather than read from the pattern, assuming six narrow and three
            // wide elements. With ratio 3 this gives 6 + 9 = 15 units, or 3 pixels at 0.2 pixels
            // per unit.
            return xToPix(((6 + (3 * ratio)) * dimension.Width));
        }
    }
}
