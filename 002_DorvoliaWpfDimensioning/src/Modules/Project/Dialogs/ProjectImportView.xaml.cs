/*
 * Code-behind of the import view; its constructor only loads the view's markup.
 */
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    public partial class ProjectImportView : UserControl
    {
        public ProjectImportView()
        {
            InitializeComponent();
        }
    }
}
