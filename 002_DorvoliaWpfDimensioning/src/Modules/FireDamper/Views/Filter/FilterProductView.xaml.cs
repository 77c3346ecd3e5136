using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views.Filter;

/// <summary>
///     Representation of <see cref="FilterProductView"/> view.
/// </summary>
public partial class FilterProductView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterProductView"/> class.
    /// </summary>
    public FilterProductView()
        => InitializeComponent();
}
