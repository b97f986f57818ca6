/*
 * Two sizing choices: keep the original size, or scale to a target size.
 */
using System.Windows;
using System.Windows.Controls;

namespace XAMLtoPNG
{
    public enum ScaleTO
    {
        OriginalSize = 1,
        TargetSize = 2
    }
}
