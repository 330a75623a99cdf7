/*
 * Draws Code 2 of 5 as alternating bars and spaces, where 'w' marks a wide element ratio times as
 * wide as a narrow one. Characters abut because the interval width is zero.
 */
using System.Drawing;

namespace daltebex.UtilX.Barcode
{
    public class wbCode25BarcodeDrawer : wbLinearBarcodeDrawer
    {
        public wbCode25BarcodeDrawer() : base() 
        {
            encoder = new wbCode25BarcodeEncoder();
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
                // Even positions are bars and odd ones are spaces, so the first element of each
                // pattern is always drawn as a bar.
                Brush tmpBrush = i % 2 == 0 ? tmpBCBrush : tmpBGBrush;
                g.FillRectangle(tmpBrush, tmpX, startY - GetBarHeight(), GetBarWidth() * multiplier, GetBarHeight());
                tmpX += GetBarWidth() * multiplier;
            }
        }
        protected override float GetIntervalWidth()
        {
            return 0;
        }
        protected override float GetCharWidth(char bar)
        {
            string barPattern = GetBarPattern(bar);
            float result = 0;
            for (int i = 0; i < barPattern.Length; i++)
            {
                // This sums narrow units. With ratio 3, a pattern holding two 'w' and three other
                // characters gives 2 × 3 + 3 = 9 units, which is 1.8 pixels at 0.2 pixels per
                // unit.
                result += barPattern[i] == 'w' ? ratio : 1;
            }
            return xToPix((result * dimension.Width));
        }
    }
}
