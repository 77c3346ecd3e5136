namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class GAEBPrjInfo {
        
        private string _name;
        
        private string _lbl;
        
        private Text _descrip;
        
        private string _cur;
        
        private string _curLbl;
        
        private System.Nullable<GAEBPrjInfoBidCommPerm> _bidCommPerm;
        
        private System.Collections.Generic.List<GAEBPrjInfoCommunication> _communication;
        
        private System.Collections.Generic.List<Text> _addText;
        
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
        public string Lbl {
            get {
                return this._lbl;
            }
            set {
                this._lbl = value;
            }
        }
        
        public Text Descrip {
            get {
                if ((this._descrip == null)) {
                    this._descrip = new Text();
                }
                return this._descrip;
            }
            set {
                this._descrip = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Cur {
            get {
                return this._cur;
            }
            set {
                this._cur = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CurLbl {
            get {
                return this._curLbl;
            }
            set {
                this._curLbl = value;
            }
        }
        
        public GAEBPrjInfoBidCommPerm BidCommPerm {
            get {
                if (this._bidCommPerm.HasValue) {
                    return this._bidCommPerm.Value;
                }
                else {
                    return default(GAEBPrjInfoBidCommPerm);
                }
            }
            set {
                this._bidCommPerm = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidCommPermSpecified {
            get {
                return this._bidCommPerm.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidCommPerm = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Communication")]
        public System.Collections.Generic.List<GAEBPrjInfoCommunication> Communication {
            get {
                if ((this._communication == null)) {
                    this._communication = new System.Collections.Generic.List<GAEBPrjInfoCommunication>();
                }
                return this._communication;
            }
            set {
                this._communication = value;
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
        
        public virtual bool ShouldSerializeName() {
            return (this._name != null);
        }
        
        public virtual bool ShouldSerializeLbl() {
            return (this._lbl != null);
        }
        
        public virtual bool ShouldSerializeDescrip() {
            return (this._descrip != null);
        }
        
        public virtual bool ShouldSerializeCur() {
            return (this._cur != null);
        }
        
        public virtual bool ShouldSerializeCurLbl() {
            return (this._curLbl != null);
        }
        
        public virtual bool ShouldSerializeBidCommPerm() {
            return this._bidCommPerm.HasValue;
        }
        
        public virtual bool ShouldSerializeCommunication() {
            return ((this._communication != null) 
                        && (this._communication.Count > 0));
        }
        
        public virtual bool ShouldSerializeAddText() {
            return ((this._addText != null) 
                        && (this._addText.Count > 0));
        }
    }
}
