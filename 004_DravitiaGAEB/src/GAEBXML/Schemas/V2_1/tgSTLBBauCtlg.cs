namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgSTLBBauCtlg {

        private string _ctlgName;

        private string _versDate;

        private string _group;

        private string _costGrp;

        private string _wCtg;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CtlgName {
            get {
                return this._ctlgName;
            }
            set {
                this._ctlgName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VersDate {
            get {
                return this._versDate;
            }
            set {
                this._versDate = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Group {
            get {
                return this._group;
            }
            set {
                this._group = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CostGrp {
            get {
                return this._costGrp;
            }
            set {
                this._costGrp = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string WCtg {
            get {
                return this._wCtg;
            }
            set {
                this._wCtg = value;
            }
        }

        public virtual bool ShouldSerializeCtlgName() {
            return (this._ctlgName != null);
        }

        public virtual bool ShouldSerializeVersDate() {
            return (this._versDate != null);
        }

        public virtual bool ShouldSerializeGroup() {
            return (this._group != null);
        }

        public virtual bool ShouldSerializeCostGrp() {
            return (this._costGrp != null);
        }

        public virtual bool ShouldSerializeWCtg() {
            return (this._wCtg != null);
        }
    }
}
