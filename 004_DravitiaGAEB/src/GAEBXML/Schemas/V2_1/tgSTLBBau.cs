namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgSTLBBau {

        private tgSTLBBauCtlg _sTLBBauCtlg;

        private System.Collections.Generic.List<tgSTLBBauID> _sTLBBauID;

        public tgSTLBBauCtlg STLBBauCtlg {
            get {
                if ((this._sTLBBauCtlg == null)) {
                    this._sTLBBauCtlg = new tgSTLBBauCtlg();
                }
                return this._sTLBBauCtlg;
            }
            set {
                this._sTLBBauCtlg = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("STLBBauID")]
        public System.Collections.Generic.List<tgSTLBBauID> STLBBauID {
            get {
                if ((this._sTLBBauID == null)) {
                    this._sTLBBauID = new System.Collections.Generic.List<tgSTLBBauID>();
                }
                return this._sTLBBauID;
            }
            set {
                this._sTLBBauID = value;
            }
        }

        public virtual bool ShouldSerializeSTLBBauCtlg() {
            return (this._sTLBBauCtlg != null);
        }

        public virtual bool ShouldSerializeSTLBBauID() {
            return ((this._sTLBBauID != null) 
                        && (this._sTLBBauID.Count > 0));
        }
    }
}
