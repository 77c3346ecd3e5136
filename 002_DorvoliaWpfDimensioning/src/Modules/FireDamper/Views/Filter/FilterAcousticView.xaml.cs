using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views.Filter;

/// <summary>
///     Representation of <see cref="FilterAcousticView"/> view.
/// </summary>
public partial class FilterAcousticView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FilterAcousticView"/> class.
    /// </summary>
    public FilterAcousticView()
        => InitializeComponent();
}
