namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgCtlg {

        private string _ctlgID;

        private System.Nullable<tgCtlgType> _ctlgType;

        private string _ctlgName;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgID {
            get {
                return this._ctlgID;
            }
            set {
                this._ctlgID = value;
            }
        }

        public tgCtlgType CtlgType {
            get {
                if (this._ctlgType.HasValue) {
                    return this._ctlgType.Value;
                }
                else {
                    return default(tgCtlgType);
                }
            }
            set {
                this._ctlgType = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CtlgTypeSpecified {
            get {
                return this._ctlgType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._ctlgType = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgName {
            get {
                return this._ctlgName;
            }
            set {
                this._ctlgName = value;
            }
        }

        public virtual bool ShouldSerializeCtlgID() {
            return (this._ctlgID != null);
        }

        public virtual bool ShouldSerializeCtlgType() {
            return this._ctlgType.HasValue;
        }

        public virtual bool ShouldSerializeCtlgName() {
            return (this._ctlgName != null);
        }
    }
}
