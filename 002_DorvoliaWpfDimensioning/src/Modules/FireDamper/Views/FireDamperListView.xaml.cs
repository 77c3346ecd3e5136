using System.Windows.Controls;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Modules.FireDamper.Views;

/// <summary>
///     Representation of <see cref="FireDamperListView"/> view.
/// </summary>
public partial class FireDamperListView : UserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FireDamperListView"/> class.
    /// </summary>
    public FireDamperListView()
        => InitializeComponent();
}
