// Stand-in for the host program's Dorvolia.Wpf.Drawing.Views.DrawingModelControl (compile-only, not served by any registry): the control that renders a product's 3D model; a plain stand-in that renders nothing.
namespace Dorvolia.Wpf.Drawing.Views;

public class DrawingModelControl : System.Windows.Controls.UserControl
{
    public Dorvolia.Logic.Dimensioning.Contracts.DataClasses.DrawingItemViewModel ProductDrawingItemViewModel { get; set; }
    public System.Drawing.Image GetCurrentImage(Dorvolia.Literals.Angles angle, System.Drawing.Size size) => null;
    public void FreeResources() => ProductDrawingItemViewModel = null;
}
