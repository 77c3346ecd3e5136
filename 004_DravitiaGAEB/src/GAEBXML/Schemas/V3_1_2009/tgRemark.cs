namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgRemark {

        private tgDescription _description;

        private string _cONo;

        private string _iD;

        public tgDescription Description {
            get {
                if ((this._description == null)) {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set {
                this._description = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this._cONo;
            }
            set {
                this._cONo = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }

        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }

        public virtual bool ShouldSerializeCONo() {
            return (this._cONo != null);
        }

        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
    }
}
