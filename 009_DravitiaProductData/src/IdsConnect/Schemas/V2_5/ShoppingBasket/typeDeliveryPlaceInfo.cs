/*
 * Describes a delivery place by an ID number and an address, in a shopping basket XML namespace.
 * The address is created on first read and is written whenever it is non-null, while IDNo is
 * written only when non-empty.
 */
namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeDeliveryPlaceInfo {

        private string _iDNo;

        private typeAddress _address;

        /// <summary>
        /// StringLength(40) is a data annotation that is checked only by a validator. XmlSerializer
        /// ignores it, so longer values are still written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(40)]
        public string IDNo {
            get {
                return this._iDNo;
            }
            set {
                this._iDNo = value;
            }
        }

        public typeAddress Address {
            get {
                if ((this._address == null)) {
                    this._address = new typeAddress();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        public virtual bool ShouldSerializeAddress() {
            return (this._address != null);
        }

        public virtual bool ShouldSerializeIDNo() {
            return !String.IsNullOrEmpty(this.IDNo);
        }
    }
}
