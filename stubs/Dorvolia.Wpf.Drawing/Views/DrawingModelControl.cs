// Stand-in for the host program's Dorvolia.Wpf.Drawing.Views.DrawingModelControl (compile-only, not served by any registry): the control that renders a product's 3D model; a plain stand-in.
namespace Dorvolia.Wpf.Drawing.Views;

public class DrawingModelControl : System.Windows.Controls.UserControl
{
}
