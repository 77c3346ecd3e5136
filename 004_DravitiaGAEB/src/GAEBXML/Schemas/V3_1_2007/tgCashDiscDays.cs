namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgCashDiscDays {

        private string _days;

        private System.Nullable<tgCashDiscDaysTypeOfDays> _typeOfDays;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Days {
            get {
                return this._days;
            }
            set {
                this._days = value;
            }
        }

        public tgCashDiscDaysTypeOfDays TypeOfDays {
            get {
                if (this._typeOfDays.HasValue) {
                    return this._typeOfDays.Value;
                }
                else {
                    return default(tgCashDiscDaysTypeOfDays);
                }
            }
            set {
                this._typeOfDays = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeOfDaysSpecified {
            get {
                return this._typeOfDays.HasValue;
            }
            set {
                if ((value == false)) {
                    this._typeOfDays = null;
                }
            }
        }

        public virtual bool ShouldSerializeDays() {
            return (this._days != null);
        }

        public virtual bool ShouldSerializeTypeOfDays() {
            return this._typeOfDays.HasValue;
        }
    }
}
