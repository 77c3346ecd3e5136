using System.Windows.Controls;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;

/// <summary>
///     Representation of <see cref="FireDamperOptionsControl"/> view.
/// </summary>
public partial class FireDamperOptionsControl : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FireDamperOptionsControl"/> class.
    /// </summary>
    public FireDamperOptionsControl()
        => InitializeComponent();
}
