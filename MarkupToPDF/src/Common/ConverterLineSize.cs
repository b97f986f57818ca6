using System;

namespace MarkupToPDF.Common
{
    public class ConverterLineSize
    {
        private static double[] factors = { 0.5, 0.5, 0.5, 0.5, 0.4, 0.3, 0.3, 0.3, 0.2, 0.2, 0.2 };


        public static double Convert(int iLineSize)
        {
            // Sizes 0 to 10 each have their own entry; larger sizes wrap around the table.
            double factor = factors[iLineSize % factors.Length];

            // Converts from 96 to 72 per inch and then scales; size 4 gives 4 * 72 / 96 * 0.4 =
            // 1.2.
            return iLineSize * 72.0 / 96 * factor;
        }
    }
}
