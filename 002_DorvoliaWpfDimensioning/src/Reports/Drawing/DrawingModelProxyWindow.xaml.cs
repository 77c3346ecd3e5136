using DevExpress.Xpf.Core;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Dorvolia.Literals;

namespace Dorvolia.Wpf.Dimensioning.Reports.Drawing
{
    /// <summary>
    /// Interaktionslogik für DrawingModelProxyWindow.xaml
    /// </summary>
    public partial class DrawingModelProxyWindow : ThemedWindow
    {
        public DrawingModelProxyWindow()
        {
            InitializeComponent();

            // IMPORTANT Strange bug... if window is not visible the GetImage does not work correctly
            // (The grid is not 800x600 as selected but some ~100x150)
            Height = 0;
            Width = 0;
            WindowStyle = WindowStyle.None;
            ShowActivated = false;
            ShowInTaskbar = false;
        }

        public System.Drawing.Image GetCurrentImage(Angles angle, System.Drawing.Size size)
        {
            return drawingModelControl.GetCurrentImage(angle, size);
        }

        /// <summary>
        /// Clearing the view model, freeing the control's resources and dropping DataContext on
        /// close releases drawing resources held by repeatedly created themed windows.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // https://supportcenter.devexpress.com/ticket/details/e3959/creating-and-deleting-windows-derived-from-themedwindow-repeatedly-results-in-high-gdi-usage
            base.OnClosing(e);

            drawingModelControl.ProductDrawingItemViewModel = null;
            drawingModelControl.FreeResources();
            DataContext = null;
        }
    }
}
