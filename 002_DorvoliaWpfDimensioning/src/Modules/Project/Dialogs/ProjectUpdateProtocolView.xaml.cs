/*
 * Code-behind of the update protocol view; the constructor loads its markup and the class holds no
 * further logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.Project.Dialogs
{
    /// <summary>
    /// Interaktionslogik für ProjectUpdateProtocolView.xaml
    /// </summary>
    public partial class ProjectUpdateProtocolView : UserControl
    {
        public ProjectUpdateProtocolView()
        {
            InitializeComponent();
        }
    }
}
