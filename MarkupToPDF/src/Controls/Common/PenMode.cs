/*
 * Declares PenMode as a class with no members or behavior.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace MarkupToPDF.Controls.Common
{
    public class PenMode
    {
    }
}
