/*
 * Holds the drawing item view model shown by the proxy window and notifies bindings when
 * ProductDrawing changes.
 */
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.WiSel.Base.ViewModels;

namespace Dorvolia.Wpf.Dimensioning.Reports.Drawing
{
    public class DrawingModelProxyWindowViewModel : BaseViewModel
    {
        private DrawingItemViewModel productDrawing;
        public DrawingItemViewModel ProductDrawing
        {
            get
            {
                return productDrawing;
            }
            set
            {
                // Reassigning the same reference returns early, so no change event is raised.
                if (productDrawing == value) return;

                productDrawing = value;
                OnPropertyChanged(nameof(ProductDrawing));
            }
        }
    }
}
