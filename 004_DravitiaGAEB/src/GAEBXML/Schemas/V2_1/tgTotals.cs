namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgTotals
    {

        private bool _shouldSerializeTotalGross;

        private bool _shouldSerializeVATAmount;

        private bool _shouldSerializeTotalNet;

        private bool _shouldSerializeVAT;

        private bool _shouldSerializeTotal;

        private decimal _total;

        private decimal[] _items;

        private ItemsChoiceType[] _itemsElementName;

        private System.Nullable<decimal> _vAT;

        private System.Nullable<decimal> _totalNet;

        private tgTotalNetUpComp _totalNetUpComp;

        private System.Collections.Generic.List<tgVATPart> _vATPart;

        private System.Nullable<decimal> _vATAmount;

        private System.Nullable<decimal> _totalGross;

        public decimal Total {
            get {
                return this._total;
            }
            set {
                this._total = value;
                this._shouldSerializeTotal = true;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiscountAmt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DiscountPcnt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TotAfterDisc", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TotalLSUM", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public decimal[] Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }

        public decimal VAT {
            get {
                if (this._vAT.HasValue)
                {
                    return this._vAT.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._vAT = value;
                this._shouldSerializeVAT = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this._vAT.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._vAT = null;
                }
            }
        }

        public decimal TotalNet {
            get {
                if (this._totalNet.HasValue)
                {
                    return this._totalNet.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._totalNet = value;
                this._shouldSerializeTotalNet = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNetSpecified {
            get {
                return this._totalNet.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._totalNet = null;
                }
            }
        }

        public tgTotalNetUpComp TotalNetUpComp {
            get {
                if ((this._totalNetUpComp == null))
                {
                    this._totalNetUpComp = new tgTotalNetUpComp();
                }
                return this._totalNetUpComp;
            }
            set {
                this._totalNetUpComp = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VATPart")]
        public System.Collections.Generic.List<tgVATPart> VATPart {
            get {
                if ((this._vATPart == null))
                {
                    this._vATPart = new System.Collections.Generic.List<tgVATPart>();
                }
                return this._vATPart;
            }
            set {
                this._vATPart = value;
            }
        }

        public decimal VATAmount {
            get {
                if (this._vATAmount.HasValue)
                {
                    return this._vATAmount.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._vATAmount = value;
                this._shouldSerializeVATAmount = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATAmountSpecified {
            get {
                return this._vATAmount.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._vATAmount = null;
                }
            }
        }

        public decimal TotalGross {
            get {
                if (this._totalGross.HasValue)
                {
                    return this._totalGross.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._totalGross = value;
                this._shouldSerializeTotalGross = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGrossSpecified {
            get {
                return this._totalGross.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._totalGross = null;
                }
            }
        }

        public virtual bool ShouldSerializeVATPart()
        {
            return VATPart?.Count > 0;
        }

        public virtual bool ShouldSerializeTotal()
        {
            if (_shouldSerializeTotal)
            {
                return true;
            }
            return (this._total != decimal.Zero);
        }

        public virtual bool ShouldSerializeVAT()
        {
            if (_shouldSerializeVAT)
            {
                return true;
            }
            return (this._vAT.GetValueOrDefault() != default(decimal) || !this._vAT.HasValue);
        }

        public virtual bool ShouldSerializeTotalNet()
        {
            if (_shouldSerializeTotalNet)
            {
                return true;
            }
            return (this._totalNet.GetValueOrDefault() != default(decimal) || !this._totalNet.HasValue);
        }

        public virtual bool ShouldSerializeVATAmount()
        {
            if (_shouldSerializeVATAmount)
            {
                return true;
            }
            return (this._vATAmount.GetValueOrDefault() != default(decimal) || !this._vATAmount.HasValue);
        }

        public virtual bool ShouldSerializeTotalGross()
        {
            if (_shouldSerializeTotalGross)
            {
                return true;
            }
            return (this._totalGross.GetValueOrDefault() != default(decimal) || !this._totalGross.HasValue);
        }

        public virtual bool ShouldSerializeTotalNetUpComp()
        {
            return (this._totalNetUpComp != null);
        }
    }
}
