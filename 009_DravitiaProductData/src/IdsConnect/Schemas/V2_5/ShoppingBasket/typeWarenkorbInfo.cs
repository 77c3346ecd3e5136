/*
 * Carries the basket's date, time, return code and version for XmlSerializer, and writes
 * RueckgabeKZ only once it has been set or differs from the enum default.
 */
namespace Dravitia.ProductData.IdsConnect.Schemas.V2_5.ShoppingBasket {
    using System;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.itek.de/Shop-Anbindung/Warenkorb/")]
    public class typeWarenkorbInfo {

        /// <summary>
        /// The RueckgabeKZ setter turns this on and nothing turns it off, so assigning even the
        /// default value keeps the element in the output.
        /// </summary>
        private bool _shouldSerializeRueckgabeKZ;

        private DateTime _date;

        private DateTime _time;

        private typeWarenkorbInfoRueckgabeKZ _rueckgabeKZ;

        private typeWarenkorbInfoVersion _version;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public DateTime Date {
            get {
                return this._date;
            }
            set {
                this._date = value;
            }
        }

        /// <summary>
        /// DataType time makes XmlSerializer write only the time-of-day part of this DateTime, and
        /// Date likewise writes only the date part.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public DateTime Time {
            get {
                return this._time;
            }
            set {
                this._time = value;
            }
        }

        public typeWarenkorbInfoRueckgabeKZ RueckgabeKZ {
            get {
                return this._rueckgabeKZ;
            }
            set {
                this._rueckgabeKZ = value;
                this._shouldSerializeRueckgabeKZ = true;
            }
        }

        public typeWarenkorbInfoVersion Version {
            get {
                return this._version;
            }
            set {
                this._version = value;
            }
        }

        public virtual bool ShouldSerializeRueckgabeKZ() {
            if ((this._shouldSerializeRueckgabeKZ == true)) {
                return true;
            }
            return (this._rueckgabeKZ != default(typeWarenkorbInfoRueckgabeKZ));
        }
    }
}
