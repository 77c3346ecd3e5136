namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class GAEBAwardNotifSite {
        
        private AddressType _address;
        
        private string _notifSiteIDNo;
        
        private string _notifSiteName;
        
        private System.Collections.Generic.List<Text> _addText;
        
        public AddressType Address {
            get {
                if ((this._address == null)) {
                    this._address = new AddressType();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NotifSiteIDNo {
            get {
                return this._notifSiteIDNo;
            }
            set {
                this._notifSiteIDNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NotifSiteName {
            get {
                return this._notifSiteName;
            }
            set {
                this._notifSiteName = value;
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
        
        public virtual bool ShouldSerializeAddress() {
            return (this._address != null);
        }
        
        public virtual bool ShouldSerializeNotifSiteIDNo() {
            return (this._notifSiteIDNo != null);
        }
        
        public virtual bool ShouldSerializeNotifSiteName() {
            return (this._notifSiteName != null);
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((this._addText != null) 
                        && (this._addText.Count > 0));
        }
    }
}
