namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class GAEBAward {
        
        private System.Nullable<GAEBAwardDP> _dP;
        
        private GAEBAwardAwardInfo _awardInfo;
        
        private OWNType _oWN;
        
        private System.Collections.Generic.List<RequesterType> _requester;
        
        private CTRType _cTR;
        
        private System.Collections.Generic.List<GAEBAwardCnstSite> _cnstSite;
        
        private System.Collections.Generic.List<GAEBAwardNotifSite> _notifSite;
        
        private System.Collections.Generic.List<Text> _addText;
        
        private BoQType _boQ;
        
        public GAEBAwardDP DP {
            get {
                if (this._dP.HasValue) {
                    return this._dP.Value;
                }
                else {
                    return default(GAEBAwardDP);
                }
            }
            set {
                this._dP = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DPSpecified {
            get {
                return this._dP.HasValue;
            }
            set {
                if ((value == false)) {
                    this._dP = null;
                }
            }
        }
        
        public GAEBAwardAwardInfo AwardInfo {
            get {
                if ((this._awardInfo == null)) {
                    this._awardInfo = new GAEBAwardAwardInfo();
                }
                return this._awardInfo;
            }
            set {
                this._awardInfo = value;
            }
        }
        
        public OWNType OWN {
            get {
                if ((this._oWN == null)) {
                    this._oWN = new OWNType();
                }
                return this._oWN;
            }
            set {
                this._oWN = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Requester")]
        public System.Collections.Generic.List<RequesterType> Requester {
            get {
                if ((this._requester == null)) {
                    this._requester = new System.Collections.Generic.List<RequesterType>();
                }
                return this._requester;
            }
            set {
                this._requester = value;
            }
        }
        
        public CTRType CTR {
            get {
                if ((this._cTR == null)) {
                    this._cTR = new CTRType();
                }
                return this._cTR;
            }
            set {
                this._cTR = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
        public System.Collections.Generic.List<GAEBAwardCnstSite> CnstSite {
            get {
                if ((this._cnstSite == null)) {
                    this._cnstSite = new System.Collections.Generic.List<GAEBAwardCnstSite>();
                }
                return this._cnstSite;
            }
            set {
                this._cnstSite = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public System.Collections.Generic.List<GAEBAwardNotifSite> NotifSite {
            get {
                if ((this._notifSite == null)) {
                    this._notifSite = new System.Collections.Generic.List<GAEBAwardNotifSite>();
                }
                return this._notifSite;
            }
            set {
                this._notifSite = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<Text> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<Text>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }
        
        public BoQType BoQ {
            get {
                if ((this._boQ == null)) {
                    this._boQ = new BoQType();
                }
                return this._boQ;
            }
            set {
                this._boQ = value;
            }
        }
        
        public virtual bool ShouldSerializeDP() {
            return this._dP.HasValue;
        }
        
        public virtual bool ShouldSerializeAwardInfo() {
            return (this._awardInfo != null);
        }
        
        public virtual bool ShouldSerializeOWN() {
            return (this._oWN != null);
        }
        
        public virtual bool ShouldSerializeRequester() {
            return ((this._requester != null) 
                        && (this._requester.Count > 0));
        }
        
        public virtual bool ShouldSerializeCTR() {
            return (this._cTR != null);
        }
        
        public virtual bool ShouldSerializeCnstSite() {
            return ((this._cnstSite != null) 
                        && (this._cnstSite.Count > 0));
        }
        
        public virtual bool ShouldSerializeNotifSite() {
            return ((this._notifSite != null) 
                        && (this._notifSite.Count > 0));
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((this._addText != null) 
                        && (this._addText.Count > 0));
        }
        
        public virtual bool ShouldSerializeBoQ() {
            return (this._boQ != null);
        }
    }
}
