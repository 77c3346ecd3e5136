/*
 * Extends the shared Oenorm settings with position flags and short texts, and can be linked to a
 * Position through ParentPosition. While linked, IsMainPosition reads from and writes to that
 * position, and a change of the position's IsMainPosition is re-raised here. While unlinked, it
 * uses a local field instead. Copy returns an unlinked instance with the same values.
 */
using System;
using System.ComponentModel;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class OenormPositionProperties : OenormProperties
    {
        private Position _parentPosition;
        /// <summary>
        /// Position.OenormPositionProperties sets and clears this link. The handler passed to
        /// SetProperty turns parent changes of IsMainPosition into a change notification on this
        /// object.
        /// </summary>
        internal Position ParentPosition
        {
            get { return _parentPosition; }
            set
            {
                this.SetProperty(ref _parentPosition, value, ParentPosition_PropertyChanged);
            }
        }

        private void ParentPosition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IsMainPosition))
            {
                this.OnPropertyChanged(nameof(IsMainPosition));
            }
        }

        /// <summary>
        /// Used only while no parent is linked. A value stored here is not moved to the parent on
        /// linking, and it is hidden while the link exists.
        /// </summary>
        bool _isMainPosition;
        [Obsolete("Please use 'IsMainPosition' in the parent position. This property will only return the value of the parent positions 'IsMainPosition' value now.")]
        public bool IsMainPosition
        {
            // Example: linked to a position whose IsMainPosition is true, this returns true
            // whatever _isMainPosition holds.
            get { return _parentPosition?.IsMainPosition ?? _isMainPosition; }
            set
            {
                if (_parentPosition != null)
                {
                    _parentPosition.IsMainPosition = value;
                }
                else
                {
                    this.SetProperty(ref _isMainPosition, value);
                }
            }
        }

        bool _isUndividedPosition;
        public bool IsUndividedPosition
        {
            get { return _isUndividedPosition; }
            set { this.SetProperty(ref _isUndividedPosition, value); }
        }

        string _oenormShortText;
        public string OenormShortText
        {
            get { return _oenormShortText; }
            set { this.SetProperty(ref _oenormShortText, value); }
        }

        string _oenormShortTextAddition;
        public string OenormShortTextAddition
        {
            get { return _oenormShortTextAddition; }
            set { this.SetProperty(ref _oenormShortTextAddition, value); }
        }

        #region Implementation of Abstract OenormProperties Copy() Method

        public override OenormProperties Copy()
        {
            var newOenormPositionProperties = new OenormPositionProperties();
            // The new object has no ParentPosition, so this value, read from this object's parent
            // if linked, lands in the copy's own field.
            newOenormPositionProperties.IsMainPosition = this.IsMainPosition;
            newOenormPositionProperties.OpeningTextIsFreeText = this.OpeningTextIsFreeText;
            newOenormPositionProperties.OriginCode = this.OriginCode;
            newOenormPositionProperties.IsUndividedPosition = this.IsUndividedPosition;
            newOenormPositionProperties.OenormShortText = this.OenormShortText;
            newOenormPositionProperties.OenormShortTextAddition = this.OenormShortTextAddition;
            return newOenormPositionProperties;
        }

        #endregion
    }
}
