using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views.Filter;

/// <summary>
///     Representation of <see cref="FilterAirTechnologyView"/> view.
/// </summary>
public partial class FilterAirTechnologyView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterAirTechnologyView"/> class.
    /// </summary>
    public FilterAirTechnologyView()
        => InitializeComponent();
}
