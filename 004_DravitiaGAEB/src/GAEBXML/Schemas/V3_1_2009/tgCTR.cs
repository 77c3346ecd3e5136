namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]

    public class tgCTR
    {

        private bool _shouldSerializeSCType;

        private bool _shouldSerializePrefBidType;

        private bool _shouldSerializeSectorType;

        private bool _shouldSerializeCntryType;

        private tgAddress _address;

        private string _dPNo;

        private string _awardNo;

        private string _acctsPayNo;

        private string _bidderNo;

        private tgCntryType _cntryType;

        private string _cntryName;

        private System.Nullable<tgSectorType> _sectorType;

        private System.Nullable<tgPrefBidType> _prefBidType;

        private System.Nullable<tgSCType> _sCType;

        private tgInsAs _insAs;

        private System.Collections.Generic.List<tgAddText> _addText;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string DPNo
        {
            get
            {
                return this._dPNo;;
            }
            set
            {
                this._dPNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string AwardNo
        {
            get
            {
                return this._awardNo;;
            }
            set
            {
                this._awardNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string AcctsPayNo
        {
            get
            {
                return this._acctsPayNo;;
            }
            set
            {
                this._acctsPayNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(8)]
        public string BidderNo
        {
            get
            {
                return this._bidderNo;;
            }
            set
            {
                this._bidderNo = value;
            }
        }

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string CntryName
        {
            get
            {
                return this._cntryName;;
            }
            set
            {
                this._cntryName = value;
            }
        }

        public tgSectorType SectorType
        {
            get
            {
                if ((this._sectorType.HasValue == false))
                {
                    return tgSectorType.Crafts;
                }
                else
                {
                    return this._sectorType.Value;
                }
            }
            set
            {
                this._sectorType = value;

                this._shouldSerializeSectorType = true;

            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SectorTypeSpecified
        {
            get
            {
                return this._sectorType.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._sectorType = new System.Nullable<tgSectorType>();
                }
            }
        }

        public tgPrefBidType PrefBidType
        {
            get
            {
                if ((this._prefBidType.HasValue == false))
                {
                    return tgPrefBidType.DisplPers;
                }
                else
                {
                    return this._prefBidType.Value;
                }
            }
            set
            {
                this._prefBidType = value;

                this._shouldSerializePrefBidType = true;

            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrefBidTypeSpecified
        {
            get
            {
                return this._prefBidType.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._prefBidType = new System.Nullable<tgPrefBidType>();
                }
            }
        }

        public tgSCType SCType
        {
            get
            {
                if ((this._sCType.HasValue == false))
                {
                    return tgSCType.InHouseWrk;
                }
                else
                {
                    return this._sCType.Value;
                }
            }
            set
            {
                this._sCType = value;

                this._shouldSerializeSCType = true;

            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SCTypeSpecified
        {
            get
            {
                return this._sCType.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._sCType = new System.Nullable<tgSCType>();
                }
            }
        }

        public tgInsAs InsAs
        {
            get
            {
                if ((this._insAs == null))
                {
                    this._insAs = new tgInsAs();
                }
                return this._insAs;
            }
            set
            {
                this._insAs = value;
            }
        }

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

        public virtual bool ShouldSerializeAddText()
        {
            return (this.AddText != null) && (this.AddText.Count > 0);
        }

        public virtual bool ShouldSerializeCntryType()
        {
            if ((this._shouldSerializeCntryType || (_cntryType != default(tgCntryType))))
            {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializeSectorType()
        {
            if ((this._shouldSerializeSectorType || (_sectorType != tgSectorType.Crafts)))
            {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializePrefBidType()
        {
            if ((this._shouldSerializePrefBidType || (_prefBidType != tgPrefBidType.DisplPers)))
            {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializeSCType()
        {
            if ((this._shouldSerializeSCType || (_sCType != tgSCType.InHouseWrk)))
            {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializeAddress()
        {
            return this._address != null;
        }

        public virtual bool ShouldSerializeInsAs()
        {
            return this._insAs != null;
        }

        public virtual bool ShouldSerializeDPNo()
        {
            return !string.IsNullOrEmpty(this.DPNo);
        }

        public virtual bool ShouldSerializeAwardNo()
        {
            return !string.IsNullOrEmpty(this.AwardNo);
        }

        public virtual bool ShouldSerializeAcctsPayNo()
        {
            return !string.IsNullOrEmpty(this.AcctsPayNo);
        }

        public virtual bool ShouldSerializeBidderNo()
        {
            return !string.IsNullOrEmpty(this.BidderNo);
        }

        public virtual bool ShouldSerializeCntryName()
        {
            return !string.IsNullOrEmpty(this.CntryName);
        }
    }
}
