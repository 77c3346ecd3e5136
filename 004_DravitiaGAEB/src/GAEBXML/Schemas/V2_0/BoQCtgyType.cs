namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class BoQCtgyType {
        
        private Text _lblTx;
        
        private BoQBodyType _boQBody;
        
        private Totals _totals;
        
        private string _iD;
        
        private string _rNoPart;
        
        public Text LblTx {
            get {
                if ((this._lblTx == null)) {
                    this._lblTx = new Text();
                }
                return this._lblTx;
            }
            set {
                this._lblTx = value;
            }
        }
        
        public BoQBodyType BoQBody {
            get {
                if ((this._boQBody == null)) {
                    this._boQBody = new BoQBodyType();
                }
                return this._boQBody;
            }
            set {
                this._boQBody = value;
            }
        }
        
        public Totals Totals {
            get {
                if ((this._totals == null)) {
                    this._totals = new Totals();
                }
                return this._totals;
            }
            set {
                this._totals = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._iD;
            }
            set {
                this._iD = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }
        
        public virtual bool ShouldSerializeLblTx() {
            return (this._lblTx != null);
        }
        
        public virtual bool ShouldSerializeBoQBody() {
            return (this._boQBody != null);
        }
        
        public virtual bool ShouldSerializeTotals() {
            return (this._totals != null);
        }
        
        public virtual bool ShouldSerializeID() {
            return (this._iD != null);
        }
        
        public virtual bool ShouldSerializeRNoPart() {
            return (this._rNoPart != null);
        }
    }
}
