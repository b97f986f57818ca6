using System;

namespace MarkupToPDF.Common
{
    public class ConverterLineSize
    {
        private static double[] factors = { 0.5, 0.5, 0.5, 0.5, 0.4, 0.3, 0.3, 0.3, 0.2, 0.2, 0.2 };


        public static double Convert(int iLineSize)
        {
            // The factor repeats every 10 sizes: 1 and 11 both use 0.5, and 10 uses the first
            // entry.
            double factor = factors[iLineSize % 10];

            // Converts from 96 to 72 per inch and then scales; size 4 gives 4 * 72 / 96 * 0.4 =
            // 1.2.
            return iLineSize * 72 / 96 * factor;
        }
    }
}
