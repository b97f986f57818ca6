/*
 * Declares an internal class named MarkupToPDF that has no members.
 */
namespace MarkupToPDF.Controls.Common
{
    internal class MarkupToPDF
    {
    }
}
