namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public partial class tgAward {

        private tgAwardDP _dp;

        private bool _shouldSerializeDP;

        private tgAwardInfo _awardInfo;

        private tgOWN _oWN;

        private System.Collections.Generic.List<tgRequester> _requester;

        private tgCTR _cTR;

        private System.Collections.Generic.List<tgCnstSite> _cnstSite;

        private System.Collections.Generic.List<tgNotifSite> _notifSite;

        private System.Collections.Generic.List<tgAddText> _addText;

        private tgBoQ _boQ;

        private tgWgChange _wgChange;

        /// <remarks/>
        public tgAwardDP DP {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
                this._shouldSerializeDP = true;
            }
        }

        /// <remarks/>
        public tgAwardInfo AwardInfo {
            get {
                if ((this._awardInfo == null)) {
                    this._awardInfo = new tgAwardInfo();
                }
                return this._awardInfo;
            }
            set {
                this._awardInfo = value;
            }
        }

        /// <remarks/>
        public tgOWN OWN {
            get {
                if ((this._oWN == null)) {
                    this._oWN = new tgOWN();
                }
                return this._oWN;
            }
            set {
                this._oWN = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Requester")]
        public System.Collections.Generic.List<tgRequester> Requester {
            get {
                if ((this._requester == null)) {
                    this._requester = new System.Collections.Generic.List<tgRequester>();
                }
                return this._requester;
            }
            set {
                this._requester = value;
            }
        }

        /// <remarks/>
        public tgCTR CTR {
            get {
                if ((this._cTR == null)) {
                    this._cTR = new tgCTR();
                }
                return this._cTR;
            }
            set {
                this._cTR = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
        public System.Collections.Generic.List<tgCnstSite> CnstSite {
            get {
                if ((this._cnstSite == null)) {
                    this._cnstSite = new System.Collections.Generic.List<tgCnstSite>();
                }
                return this._cnstSite;
            }
            set {
                this._cnstSite = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public System.Collections.Generic.List<tgNotifSite> NotifSite {
            get {
                if ((this._notifSite == null)) {
                    this._notifSite = new System.Collections.Generic.List<tgNotifSite>();
                }
                return this._notifSite;
            }
            set {
                this._notifSite = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }

        /// <remarks/>
        public tgBoQ BoQ {
            get {
                if ((this._boQ == null)) {
                    this._boQ = new tgBoQ();
                }
                return this._boQ;
            }
            set {
                this._boQ = value;
            }
        }

        /// <remarks/>
        public tgWgChange WgChange {
            get {
                if ((this._wgChange == null)) {
                    this._wgChange = new tgWgChange();
                }
                return this._wgChange;
            }
            set {
                this._wgChange = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRequester() {
            return ((this.Requester != null) 
                        && (this.Requester.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCnstSite() {
            return ((this.CnstSite != null) 
                        && (this.CnstSite.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotifSite() {
            return ((this.NotifSite != null) 
                        && (this.NotifSite.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText() {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDP() {
            if (this._shouldSerializeDP) {
                return true;
            }
            return (0u != ((uint)(int)this._dp));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAwardInfo() {
            return (null != this._awardInfo);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeOWN() {
            return (null != this._oWN);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCTR() {
            return (null != this._cTR);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBoQ() {
            return (null != this._boQ);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeWgChange() {
            return (null != this._wgChange);
        }
    }
}
