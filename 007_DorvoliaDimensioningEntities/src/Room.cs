/*
 * Holds room dimensions as nullable decimals and derives area and volume as doubles, treating a
 * missing dimension as 0. Width, Depth and Height setters also raise notices for the derived
 * values that depend on them. Copy and the copy constructor both duplicate the dimensions and the
 * name into a new instance with no subscribers.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class Room : INotifyPropertyChanged
    {
        /// <summary>
        /// This gives the same result as new Room(this).
        /// </summary>
        public Room Copy()
        {
            return new Room(this.Width, this.Depth, this.Height) { Name = this.Name };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        public Room()
        {
        }

        /// <summary>
        /// The dimensions go through the setters, but a new instance has no subscribers yet, so the
        /// notices go nowhere.
        /// </summary>
        public Room(decimal? width, decimal? depth, decimal? height)
        {
            Width = width;
            Depth = depth;
            Height = height;
        }

        public Room(Room org)
            :this(org.Width, org.Depth, org.Height)
        {
            Name = org.Name;
        }

        /// <summary>
        /// The decimal multiplications are lifted, so a null dimension stays null. Example: Width
        /// 2.5 with factor 2 becomes 5. Each assignment raises its own notices, so one call can
        /// raise up to three rounds.
        /// </summary>
        public void Scale(decimal factor)
        {
            Width = Width * factor;
            Depth = Depth * factor;
            Height = Height * factor;
        }

        private string mName;
        public string Name
        {
            get { return mName; }
            set
            {
                if (value == mName)
                    return;
                mName = value;
                OnPropertyChanged();
            }
        }

        private decimal? mWidth;
        /// <summary>
        /// Gives 0 for a null width. The decimal-to-double conversion can lose precision, and this
        /// property raises no notice of its own when Width changes.
        /// </summary>
        public double Width_nn
        {
            get { return (double)mWidth.GetValueOrDefault(); }
        }
        public decimal? Width
        {
            get
            {
                return mWidth;
            }
            set
            {
                if (value == mWidth)
                    return;

                mWidth = value;
                OnPropertyChanged();
                // Width feeds both Area and Volume, while Height below feeds only Volume.
                OnPropertyChanged(nameof(Area));
                OnPropertyChanged(nameof(Volume));
            }
        }

        private decimal? mDepth;
        public double Depth_nn
        {
            get { return (double)mDepth.GetValueOrDefault(); }
        }

        public decimal? Depth
        {
            get { return mDepth; }
            set
            {
                if (value == mDepth)
                    return;
                mDepth = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(Area));
                OnPropertyChanged(nameof(Volume));
            }
        }

        private decimal? mHeight;
        public double Height_nn
        {
            get { return (double)mHeight.GetValueOrDefault(); }
        }

        public decimal? Height
        {
            get { return mHeight; }
            set
            {
                if (value == mHeight)
                    return;

                mHeight = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(Volume));
            }
        }

        /// <summary>
        /// Example: 2 x 3 x 2.5 gives Area 6 and Volume 15. If any dimension is null it counts as
        /// 0, so Volume becomes 0.
        /// </summary>
        public double Volume { get { return Width_nn * Depth_nn * Height_nn; } }
        public double Area { get { return Width_nn * Depth_nn; } }

        public override string ToString()
        {
            // The result is empty only when all three dimensions are null. Otherwise a missing one
            // prints as 0, in Width x Height x Depth order, and doubles are formatted with the
            // current culture. Example: Width 4, Height 3, Depth null gives "4x3x0".
            if (Width == null
            && Height == null
            && Depth == null)
            {
                return string.Empty;
            }

            return $"{Width_nn}x{Height_nn}x{Depth_nn}";
        }
    }
}
