namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class STLBBauType {
        
        private STLBBauTypeSTLBBauCtlg _sTLBBauCtlg;
        
        private System.Collections.Generic.List<STLBBauTypeSTLBBauID> _sTLBBauID;
        
        public STLBBauTypeSTLBBauCtlg STLBBauCtlg {
            get {
                if ((this._sTLBBauCtlg == null)) {
                    this._sTLBBauCtlg = new STLBBauTypeSTLBBauCtlg();
                }
                return this._sTLBBauCtlg;
            }
            set {
                this._sTLBBauCtlg = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("STLBBauID")]
        public System.Collections.Generic.List<STLBBauTypeSTLBBauID> STLBBauID {
            get {
                if ((this._sTLBBauID == null)) {
                    this._sTLBBauID = new System.Collections.Generic.List<STLBBauTypeSTLBBauID>();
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
