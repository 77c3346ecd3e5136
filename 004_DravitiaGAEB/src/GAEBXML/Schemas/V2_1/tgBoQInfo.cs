namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgBoQInfo {

        private string _name;

        private string _lblBoQ;

        private System.Nullable<DateTime> _date;

        private System.Nullable<tgBoQInfoOutlCompl> _outlCompl;

        private System.Collections.Generic.List<tgBoQBkdn> _boQBkdn;

        private System.Nullable<tgBoQInfoNoUPComps> _noUPComps;

        private string _lblUPComp1;

        private string _lblUPComp2;

        private string _lblUPComp3;

        private string _lblUPComp4;

        private string _lblUPComp5;

        private string _lblUPComp6;

        private string _lblTime;

        private System.Collections.Generic.List<tgCtlg> _ctlg;

        private string _cONo;

        private System.Nullable<tgCOStatus> _cOStatus;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private tgTotals _totals;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblBoQ {
            get {
                return this._lblBoQ;
            }
            set {
                this._lblBoQ = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public DateTime Date {
            get {
                if (this._date.HasValue) {
                    return this._date.Value;
                }
                else {
                    return default(DateTime);
                }
            }
            set {
                this._date = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this._date.HasValue;
            }
            set {
                if ((value == false)) {
                    this._date = null;
                }
            }
        }

        public tgBoQInfoOutlCompl OutlCompl {
            get {
                if (this._outlCompl.HasValue) {
                    return this._outlCompl.Value;
                }
                else {
                    return default(tgBoQInfoOutlCompl);
                }
            }
            set {
                this._outlCompl = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutlComplSpecified {
            get {
                return this._outlCompl.HasValue;
            }
            set {
                if ((value == false)) {
                    this._outlCompl = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BoQBkdn")]
        public System.Collections.Generic.List<tgBoQBkdn> BoQBkdn {
            get {
                if ((this._boQBkdn == null)) {
                    this._boQBkdn = new System.Collections.Generic.List<tgBoQBkdn>();
                }
                return this._boQBkdn;
            }
            set {
                this._boQBkdn = value;
            }
        }

        public tgBoQInfoNoUPComps NoUPComps {
            get {
                if (this._noUPComps.HasValue) {
                    return this._noUPComps.Value;
                }
                else {
                    return default(tgBoQInfoNoUPComps);
                }
            }
            set {
                this._noUPComps = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoUPCompsSpecified {
            get {
                return this._noUPComps.HasValue;
            }
            set {
                if ((value == false)) {
                    this._noUPComps = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblUPComp1 {
            get {
                return this._lblUPComp1;
            }
            set {
                this._lblUPComp1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblUPComp2 {
            get {
                return this._lblUPComp2;
            }
            set {
                this._lblUPComp2 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblUPComp3 {
            get {
                return this._lblUPComp3;
            }
            set {
                this._lblUPComp3 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblUPComp4 {
            get {
                return this._lblUPComp4;
            }
            set {
                this._lblUPComp4 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblUPComp5 {
            get {
                return this._lblUPComp5;
            }
            set {
                this._lblUPComp5 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblUPComp6 {
            get {
                return this._lblUPComp6;
            }
            set {
                this._lblUPComp6 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string LblTime {
            get {
                return this._lblTime;
            }
            set {
                this._lblTime = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Ctlg")]
        public System.Collections.Generic.List<tgCtlg> Ctlg {
            get {
                if ((this._ctlg == null)) {
                    this._ctlg = new System.Collections.Generic.List<tgCtlg>();
                }
                return this._ctlg;
            }
            set {
                this._ctlg = value;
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

        public tgCOStatus COStatus {
            get {
                if (this._cOStatus.HasValue) {
                    return this._cOStatus.Value;
                }
                else {
                    return default(tgCOStatus);
                }
            }
            set {
                this._cOStatus = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COStatusSpecified {
            get {
                return this._cOStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cOStatus = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set {
                this._ctlgAssign = value;
            }
        }

        public tgTotals Totals {
            get {
                if ((this._totals == null)) {
                    this._totals = new tgTotals();
                }
                return this._totals;
            }
            set {
                this._totals = value;
            }
        }

        public virtual bool ShouldSerializeName() {
            return (this._name != null);
        }

        public virtual bool ShouldSerializeLblBoQ() {
            return (this._lblBoQ != null);
        }

        public virtual bool ShouldSerializeDate() {
            return this._date.HasValue;
        }

        public virtual bool ShouldSerializeOutlCompl() {
            return this._outlCompl.HasValue;
        }

        public virtual bool ShouldSerializeBoQBkdn() {
            return ((this._boQBkdn != null) 
                        && (this._boQBkdn.Count > 0));
        }

        public virtual bool ShouldSerializeNoUPComps() {
            return this._noUPComps.HasValue;
        }

        public virtual bool ShouldSerializeLblUPComp1() {
            return (this._lblUPComp1 != null);
        }

        public virtual bool ShouldSerializeLblUPComp2() {
            return (this._lblUPComp2 != null);
        }

        public virtual bool ShouldSerializeLblUPComp3() {
            return (this._lblUPComp3 != null);
        }

        public virtual bool ShouldSerializeLblUPComp4() {
            return (this._lblUPComp4 != null);
        }

        public virtual bool ShouldSerializeLblUPComp5() {
            return (this._lblUPComp5 != null);
        }

        public virtual bool ShouldSerializeLblUPComp6() {
            return (this._lblUPComp6 != null);
        }

        public virtual bool ShouldSerializeLblTime() {
            return (this._lblTime != null);
        }

        public virtual bool ShouldSerializeCtlg() {
            return ((this._ctlg != null) 
                        && (this._ctlg.Count > 0));
        }

        public virtual bool ShouldSerializeCONo() {
            return (this._cONo != null);
        }

        public virtual bool ShouldSerializeCOStatus() {
            return this._cOStatus.HasValue;
        }

        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this._ctlgAssign != null) 
                        && (this._ctlgAssign.Count > 0));
        }

        public virtual bool ShouldSerializeTotals() {
            return (this._totals != null);
        }
    }
}
