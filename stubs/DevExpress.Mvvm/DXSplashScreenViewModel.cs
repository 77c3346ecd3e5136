// Stand-in for DevExpress's DevExpress.Mvvm.DXSplashScreenViewModel (compile-only, not served by any registry): what a wait indicator shows.
namespace DevExpress.Mvvm;

public class DXSplashScreenViewModel
{
    public object Status { get; set; }
    public object Title { get; set; }
    public bool IsIndeterminate { get; set; }
}
