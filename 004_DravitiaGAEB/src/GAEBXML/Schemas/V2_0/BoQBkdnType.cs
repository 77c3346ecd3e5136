namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class BoQBkdnType {
        
        private string _type;
        
        private string _lblBoQBkdn;
        
        private string _length;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblBoQBkdn {
            get {
                return this._lblBoQBkdn;
            }
            set {
                this._lblBoQBkdn = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Length {
            get {
                return this._length;
            }
            set {
                this._length = value;
            }
        }
        
        public virtual bool ShouldSerializeType() {
            return (this._type != null);
        }
        
        public virtual bool ShouldSerializeLblBoQBkdn() {
            return (this._lblBoQBkdn != null);
        }
        
        public virtual bool ShouldSerializeLength() {
            return (this._length != null);
        }
    }
}
