using System.Windows.Controls;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;

/// <summary>
///     Representation of <see cref="FireDamperResultItemControl"/> view.
/// </summary>
public partial class FireDamperResultItemControl : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FireDamperResultItemControl"/> class.
    /// </summary>
    public FireDamperResultItemControl()
        => InitializeComponent();
}
