/*
 * Code-behind of the tender report options view; the constructor only loads its markup.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Reports
{
    /// <summary>
    /// Interaktionslogik für TenderReportOptionsView.xaml
    /// </summary>
    public partial class TenderReportOptionsView : UserControl
    {
        public TenderReportOptionsView()
        {
            InitializeComponent();
        }
    }
}
