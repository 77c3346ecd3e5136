using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views.Filter;

/// <summary>
///     Representation of <see cref="FilterGeometryView"/> view.
/// </summary>
public partial class FilterGeometryView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterGeometryView"/> class.
    /// </summary>
    public FilterGeometryView()
        => InitializeComponent();
}
