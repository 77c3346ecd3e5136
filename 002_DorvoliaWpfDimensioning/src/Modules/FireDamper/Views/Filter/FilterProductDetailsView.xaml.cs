using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views.Filter;

/// <summary>
///     Representation of <see cref="FilterProductDetailsView"/> view.
/// </summary>
public partial class FilterProductDetailsView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterProductDetailsView"/> class.
    /// </summary>
    public FilterProductDetailsView()
        => InitializeComponent();
}
