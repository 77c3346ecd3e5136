namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public partial class tgOWN
    {

        private tgAddress _address;

        private string _dPNo;

        private string _awardNo;

        private string _acctRecNo;

        private tgCntryType _cntryType;

        private string _cntryName;

        private System.Collections.Generic.List<tgAddText> _addText;

        private bool _shouldSerializeCntryType;

        /// <remarks/>
        public tgAddress Address
        {
            get
            {
                if ((this._address == null))
                {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string DPNo
        {
            get
            {
                return this._dPNo;
            }
            set
            {
                this._dPNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string AwardNo
        {
            get
            {
                return this._awardNo;
            }
            set
            {
                this._awardNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string AcctRecNo
        {
            get
            {
                return this._acctRecNo;
            }
            set
            {
                this._acctRecNo = value;
            }
        }

        /// <remarks/>
        public tgCntryType CntryType
        {
            get
            {
                return this._cntryType;
            }
            set
            {
                this._cntryType = value;
                this._shouldSerializeCntryType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string CntryName
        {
            get
            {
                return this._cntryName;
            }
            set
            {
                this._cntryName = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText()
        {
            return ((null != this.AddText) 
                        && (this.AddText.Count > 0));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCntryType()
        {
            if ((this._shouldSerializeCntryType == true))
            {
                return true;
            }
            return (this._cntryType != default(tgCntryType));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddress()
        {
            return (null != this._address);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDPNo()
        {
            return (string.IsNullOrEmpty(this.DPNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAwardNo()
        {
            return (string.IsNullOrEmpty(this.AwardNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAcctRecNo()
        {
            return (string.IsNullOrEmpty(this.AcctRecNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCntryName()
        {
            return (string.IsNullOrEmpty(this.CntryName) == false);
        }
    }
}
