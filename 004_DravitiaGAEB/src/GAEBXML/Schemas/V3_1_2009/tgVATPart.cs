namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgVATPart
    {

        private bool _shouldSerializeVATPcnt;

        private bool _shouldSerializeVATAmount;

        private bool _shouldSerializeTotalNetPart;

        private decimal _totalNetPart;

        private decimal _vATAmount;

        private System.Nullable<decimal> _vATPcnt;

        public decimal TotalNetPart {
            get {
                return this._totalNetPart;
            }
            set {
                this._totalNetPart = value;
                this._shouldSerializeTotalNetPart = true;
            }
        }

        public decimal VATAmount {
            get {
                return this._vATAmount;
            }
            set {
                this._vATAmount = value;
                this._shouldSerializeVATAmount = true;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal VATPcnt {
            get {
                if (this._vATPcnt.HasValue)
                {
                    return this._vATPcnt.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._vATPcnt = value;
                this._shouldSerializeVATPcnt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATPcntSpecified {
            get {
                return this._vATPcnt.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._vATPcnt = null;
                }
            }
        }

        public virtual bool ShouldSerializeTotalNetPart()
        {
            if (_shouldSerializeTotalNetPart)
            {
                return true;
            }
            return (this._totalNetPart != decimal.Zero);
        }

        public virtual bool ShouldSerializeVATAmount()
        {
            if (_shouldSerializeVATAmount)
            {
                return true;
            }
            return (this._vATAmount != decimal.Zero);
        }

        public virtual bool ShouldSerializeVATPcnt()
        {
            if (_shouldSerializeVATPcnt)
            {
                return true;
            }
            return (this._vATPcnt.GetValueOrDefault() != default(decimal) || !this._vATPcnt.HasValue);
        }
    }
}
