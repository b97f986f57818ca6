/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace MarkupToPDF.Controls.Custom
{
    public partial class CustomText : UserControl
    {
        public CustomText()
        {
            InitializeComponent();
          
        }
    }
}
