// Stand-in for DevExpress's DevExpress.Xpf.Core.SplashScreenManager (compile-only, not served by any registry): shows a wait indicator; a plain stand-in that shows nothing.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

public class SplashScreenManager
{
    public static SplashScreenManager CreateWaitIndicator(DevExpress.Mvvm.DXSplashScreenViewModel model, bool useFadeEffect) => new();
    public void Show(Window owner, WindowStartupLocation startupLocation, bool trackOwnerPosition, InputBlockMode inputBlock, int showDelay) { }
    public void Close(bool useFadeEffect) { }
}
