namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOWN
    {

        private tgAddress _address;

        private string _dPNo;

        private string _awardNo;

        private string _acctRecNo;

        private tgCntryType _cntryType;

        private string _cntryName;

        private System.Collections.Generic.List<tgAddText> _addText;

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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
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
            if (((this.AddText == null) 
                        || (this.AddText.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool _shouldSerializeCntryType;

        /// <remarks/>
        public virtual bool ShouldSerializeCntryType()
        {
            if (this._shouldSerializeCntryType)
            {
                return true;
            }
            tgCntryType zeroValue = default(tgCntryType);
            if ((this._cntryType != zeroValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddress()
        {
            if ((this._address == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDPNo()
        {
            if (string.IsNullOrEmpty(this.DPNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAwardNo()
        {
            if (string.IsNullOrEmpty(this.AwardNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAcctRecNo()
        {
            if (string.IsNullOrEmpty(this.AcctRecNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCntryName()
        {
            if (string.IsNullOrEmpty(this.CntryName))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
