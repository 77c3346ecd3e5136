/*
 * A pivot row pairing a result item with the width and height copied from it at construction, plus
 * the decimal value and color computed for the current measure. SizePivotViewModel creates these
 * rows and later overwrites Value and Color when its measure changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Size = System.Drawing.Size;

namespace Dorvolia.Wpf.Dimensioning.Controls.SizePivot
{
    public class SizeWithValue : INotifyPropertyChanged
    {

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        public IPositionInfo Item { get; private set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public decimal? Value { get; set; }

        public PivotColor Color { get; set; }

        public SizeWithValue(IPositionInfo item, decimal? value = null, PivotColor color = PivotColor.Default)
        {
            Item = item;
            // Width and Height are copied once here, and a null item throws a
            // NullReferenceException.
            Width = item.Width;
            Height = item.Height;
            Value = value;
            Color = color;
        }
    }
}
