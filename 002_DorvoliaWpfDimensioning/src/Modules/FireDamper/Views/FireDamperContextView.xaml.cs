using System.Windows.Controls;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;

/// <summary>
///     Representation of <see cref="FireDamperContextView"/> view.
/// </summary>
public partial class FireDamperContextView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FireDamperContextView"/> class.
    /// </summary>
    public FireDamperContextView()
        => InitializeComponent();
}
