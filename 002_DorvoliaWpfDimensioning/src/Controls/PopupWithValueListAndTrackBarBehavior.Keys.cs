using System.Windows.Input;

namespace Dorvolia.Wpf.Dimensioning.Controls
{
    public partial class PopupWithValueListAndTrackBarBehavior
    {
        /// <summary>
        /// Enter takes the value and closes the drop-down, Escape closes it without taking the value.
        /// </summary>
        private void CalcEditOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    CalcEdit.ClosePopup();
                    break;
                case Key.Escape:
                    CalcEdit.CancelPopup();
                    break;
            }
        }
    }
}
