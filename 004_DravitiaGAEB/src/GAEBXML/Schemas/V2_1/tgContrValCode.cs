namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgContrValCode {
        
        private string _number;
        
        private System.Nullable<decimal> _percent;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Number {
            get {
                return this._number;
            }
            set {
                this._number = value;
            }
        }
        
        public decimal Percent {
            get {
                if (this._percent.HasValue) {
                    return this._percent.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this._percent = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified {
            get {
                return this._percent.HasValue;
            }
            set {
                if ((value == false)) {
                    this._percent = null;
                }
            }
        }
        
        public virtual bool ShouldSerializeNumber() {
            return (this._number != null);
        }
        
        public virtual bool ShouldSerializePercent() {
            return this._percent.HasValue;
        }
    }
}
