/*
 * Holds the origin code and the free-text flag shared by Oenorm property sets, raising change
 * notifications through SetProperty. Copy returns a new instance with both values, and the derived
 * class overrides it to add its own fields.
 */
using Dravitia.AVA.Abstracts;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class OenormProperties : BindableBase
    {
        OenormOriginCode _originCode;
        public OenormOriginCode OriginCode
        {
            get { return _originCode; }
            set { this.SetProperty(ref _originCode, value); }
        }

        bool _openingTextIsFreeText;
        public bool OpeningTextIsFreeText
        {
            get { return _openingTextIsFreeText; }
            set { this.SetProperty(ref _openingTextIsFreeText, value); }
        }

        #region Additional Methods

        /// <summary>
        /// Virtual, so a caller holding the base type gets a copy of the runtime type with all its
        /// fields.
        /// </summary>
        public virtual OenormProperties Copy()
        {
            var newOenormProperties = new OenormProperties();
            newOenormProperties.OpeningTextIsFreeText = this.OpeningTextIsFreeText;
            newOenormProperties.OriginCode = this.OriginCode;
            return newOenormProperties;
        }

        #endregion
    }
}
