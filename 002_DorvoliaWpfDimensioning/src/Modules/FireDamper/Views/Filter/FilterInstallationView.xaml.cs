using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views.Filter;

/// <summary>
///     Representation of <see cref="FilterInstallationView"/> view.
/// </summary>
public partial class FilterInstallationView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterInstallationView"/> class.
    /// </summary>
    public FilterInstallationView()
        => InitializeComponent();
}
