namespace Dorvolia.Wpf.Dimensioning.Modules.Options.Views;

/// <summary>
/// Interaction logic for DatabaseMaintenanceControl.xaml
/// </summary>
public partial class DatabaseMaintenanceControl
{
    /// <summary>
    /// Code-behind only loads the XAML.
    /// </summary>
    public DatabaseMaintenanceControl()
    {
        InitializeComponent();
    }
}
