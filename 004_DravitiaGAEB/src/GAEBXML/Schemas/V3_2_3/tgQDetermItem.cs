namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgQDetermItem {

        private tgQDetermItemQTakeoff _qTakeoff;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private string _bvbsExplanation;

        public tgQDetermItemQTakeoff QTakeoff {
            get {
                if ((this._qTakeoff == null)) {
                    this._qTakeoff = new tgQDetermItemQTakeoff();
                }
                return this._qTakeoff;
            }
            set {
                this._qTakeoff = value;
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

        [System.Xml.Serialization.XmlElementAttribute("BvbsExplanation", Namespace="BVBS")]
        public string BvbsExplanation {
            get {
                return this._bvbsExplanation;
            }
            set {
                this._bvbsExplanation = value;
            }
        }

        public virtual bool ShouldSerializeQTakeoff() {
            return (this._qTakeoff != null);
        }

        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this._ctlgAssign != null) 
                        && (this._ctlgAssign.Count > 0));
        }

        public virtual bool ShouldSerializeBvbsExplanation() {
            return (this._bvbsExplanation != null);
        }
    }
}
