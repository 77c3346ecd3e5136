/*
 * Code-behind that only loads the backup database view's XAML-defined content when the control is
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views
{
    /// <summary>
    /// Interaction logic for BackupDatabaseView.xaml
    /// </summary>
    public partial class BackupDatabaseView : UserControl
    {
        public BackupDatabaseView()
        {
            InitializeComponent();
        }
    }
}
