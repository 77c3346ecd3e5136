/*
 * Code-behind that only loads the XAML layout of the print-options view.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Reports;

public partial class PrintOptionsOutputView : UserControl
{
    public PrintOptionsOutputView()
    {
        this.InitializeComponent();
    }
}
