namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgCtlgAssign {

        private string _ctlgID;

        private string _ctlgCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgID {
            get {
                return this._ctlgID;
            }
            set {
                this._ctlgID = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgCode {
            get {
                return this._ctlgCode;
            }
            set {
                this._ctlgCode = value;
            }
        }

        public virtual bool ShouldSerializeCtlgID() {
            return (this._ctlgID != null);
        }

        public virtual bool ShouldSerializeCtlgCode() {
            return (this._ctlgCode != null);
        }
    }
}
