// Stand-in for the host program's Dorvolia.Wpf.WiSel.Base.ViewModels.AdditionalInfo (compile-only, not served by any registry): an additional information panel of a detail.
namespace Dorvolia.Wpf.WiSel.Base.ViewModels;

public class AdditionalInfo : System.Windows.DependencyObject
{
    public static readonly System.Windows.DependencyProperty IsVisibleProperty = System.Windows.DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(AdditionalInfo), new System.Windows.PropertyMetadata(true));
    public AdditionalInfo(string name) => Name = name;
    public string Name { get; }
    public string Caption { get; set; }
    public bool IsSelected { get; set; }
    public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
    public bool ShowToolBar { get; set; }
    public ToolbarButtonModelCollection ToolBarItems { get; set; }
    public object ViewModel { get; set; }
}
