/*
 * Makes a diagonal stripe brush: the line colour runs from the gradient start to offSet, then it
 * is transparent to the end, and the pattern repeats across any filled area.
 */
using System.Windows;
using System.Windows.Media;

namespace MarkupToPDF.Controls.Common
{
    public static class HatchMake
    {
        /// <summary>
        /// 스트라이프 무늬 브러시객체 만들기
        /// color:선의 SolidBrush색, 배경은 투명, offSet:선넓이 비뉸(0.0~1.0)
        /// </summary>
        public static Brush CreateHatchBrush(System.Windows.Media.SolidColorBrush color, double offSet = 0.3)
        {
            Color lineColor = color.Color;

            LinearGradientBrush hatch = new LinearGradientBrush();
            // Absolute mapping keeps the stripe size fixed whatever the filled size; one repeat
            // along the (0,0)–(8,8) vector is about 11.3 units, so offSet 0.3 gives bands about
            // 3.4 units wide.
            hatch.MappingMode = BrushMappingMode.Absolute;
            hatch.SpreadMethod = GradientSpreadMethod.Repeat;
            hatch.StartPoint = new Point(0, 0);
            hatch.EndPoint = new Point(8, 8);

            hatch.GradientStops.Add(new GradientStop(lineColor, 0.0));
            // Two stops at the same offset make a hard edge instead of a fade.
            hatch.GradientStops.Add(new GradientStop(lineColor, offSet));
            hatch.GradientStops.Add(new GradientStop(Colors.Transparent, offSet));
            hatch.GradientStops.Add(new GradientStop(Colors.Transparent, 1.0));
            return hatch;
        }
    }
}
