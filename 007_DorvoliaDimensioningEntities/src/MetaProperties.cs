/*
 * Base record of computed result data for a product: prices, texts, identifiers, weight, file
 * lists and sound values. Each value sits in a field behind a property that raises PropertyChanged
 * only when the value actually changes. OnPropertyChanged takes the caller's name by default. The
 * two price setters also report IsTotalPriceVisible, because that property is computed from both
 * prices and has no setter of its own. SoundPowerOctaveLevels is virtual, so a subclass can take
 * it from somewhere else.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorvolia.Dimensioning.Entities
{
    public class MetaProperties : INotifyPropertyChanged
    {
        private decimal price;
        private decimal totalPrice;
        private string productName;
        private string orderKey;
        private string longDescription;
        private string caption;
        private string preText;
        private string positionText;
        private string tgaNumber;
        private string vdiProductRevision;
        private int vdiSheetNr;
        private bool fastDeliveryPossible;
        private double weight;
        private string[] documents;
        private string[] images;

        private string soundPowerOctave;

        private double soundPowerSumAWeighted;

        public decimal Price
        {
            get
            {
                return price;
            }
            set
            {
                if (value == price)
                    return;

                price = value;
                OnPropertyChanged();
                // Without this extra call, listeners of IsTotalPriceVisible would keep a stale
                // value after a price change, since the computed property raises nothing itself.
                OnPropertyChanged(nameof(IsTotalPriceVisible));
            }
        }

        public decimal TotalPrice
        {
            get
            {
                return totalPrice;
            }
            set
            {
                if (value == totalPrice)
                    return;

                totalPrice = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsTotalPriceVisible));
            }
        }

        /// <summary>
        /// Examples: TotalPrice 0 gives false; Price 120 with TotalPrice 120 gives false; Price 120
        /// with TotalPrice 360 gives true. A negative TotalPrice also gives false.
        /// </summary>
        public bool IsTotalPriceVisible => TotalPrice > 0 && TotalPrice != Price;

        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                if (value == productName)
                    return;

                productName = value;
                OnPropertyChanged();
            }
        }

        public string OrderKey
        {
            get
            {
                return orderKey;
            }
            set
            {
                if (value == orderKey)
                    return;

                orderKey = value;
                OnPropertyChanged();
            }
        }

        public string LongDescription
        {
            get
            {
                return longDescription;
            }
            set
            {
                if (value == longDescription)
                    return;

                longDescription = value;
                OnPropertyChanged();
            }
        }

        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                if (value == caption)
                    return;

                caption = value;
                OnPropertyChanged();
            }
        }

        public string PreText
        {
            get
            {
                return preText;
            }
            set
            {
                if (value == preText)
                    return;

                preText = value;
                OnPropertyChanged();
            }
        }

        public string PositionText
        {
            get
            {
                return positionText;
            }
            set
            {
                if (value == positionText)
                    return;

                positionText = value;
                OnPropertyChanged();
            }
        }

        public string TgaNumber
        {
            get
            {
                return tgaNumber;
            }
            set
            {
                if (value == tgaNumber)
                    return;

                tgaNumber = value;
                OnPropertyChanged();
            }
        }

        public string VdiProductRevision
        {
            get
            {
                return vdiProductRevision;
            }
            set
            {
                if (value == vdiProductRevision)
                    return;

                vdiProductRevision = value;
                OnPropertyChanged();
            }
        }

        public int VdiSheetNr
        {
            get
            {
                return vdiSheetNr;
            }
            set
            {
                if (value == vdiSheetNr)
                    return;

                vdiSheetNr = value;
                OnPropertyChanged();
            }
        }

        public bool FastDeliveryPossible
        {
            get
            {
                return fastDeliveryPossible;
            }
            set
            {
                if (value == fastDeliveryPossible)
                    return;

                fastDeliveryPossible = value;
                OnPropertyChanged();
            }
        }

        public double Weight
        {
            get
            {
                return weight;
            }
            set
            {
                // Uses double.Equals, not ==, and NaN equals NaN under Equals. Assigning NaN twice
                // therefore notifies once, whereas == would treat every NaN assignment as a
                // change.
                if (value.Equals(weight))
                    return;

                weight = value;
                OnPropertyChanged();
            }
        }

        public string[] Documents
        {
            get
            {
                return documents;
            }
            set
            {
                // Arrays compare by reference. Assigning a new array with the same contents
                // notifies, while editing elements of the current array notifies nothing.
                if (Equals(value, documents))
                    return;

                documents = value;
                OnPropertyChanged();
            }
        }

        public string[] Images
        {
            get
            {
                return images;
            }
            set
            {
                if (Equals(value, images))
                    return;

                images = value;
                OnPropertyChanged();
            }
        }

        public virtual string SoundPowerOctaveLevels
        {
            get
            {
                // Null becomes an empty string on first read and is stored without a notification,
                // so this getter never returns null even though the setter accepts null.
                return soundPowerOctave ??= string.Empty;
            }
            set
            {
                // Compares with the field, not the getter: if the field is null, assigning an
                // empty string still counts as a change and notifies.
                if (Equals(soundPowerOctave, value))
                    return;

                soundPowerOctave = value;
                OnPropertyChanged();
            }
        }

        public double SoundPowerSumAWeighted
        {
            get
            {
                return soundPowerSumAWeighted;
            }
            set
            {
                if (value.Equals(soundPowerSumAWeighted))
                    return;

                soundPowerSumAWeighted = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Defaults to 1 through its backing field further down, not 0.
        /// </summary>
        public int CountOfInstances { get => countOfInstances; set { if (value == countOfInstances) return; countOfInstances = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no handler attached, nothing is raised and no error occurs.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private int countOfInstances = 1;
        private bool isIntermediateSize;

        /// <summary>
        /// Like CountOfInstances, it notifies only on change; it defaults to false.
        /// </summary>
        public bool IsIntermediateSize { get => isIntermediateSize; set { if (value == isIntermediateSize) return; isIntermediateSize = value; OnPropertyChanged(); } }
    }
}
