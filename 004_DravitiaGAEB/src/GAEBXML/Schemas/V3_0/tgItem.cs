namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public partial class tgItem
    {
        private bool _shouldSerializeSumDescr;
        private bool _shouldSerializeTimeQu;
        private bool _shouldSerializePriceInfo;
        private bool _shouldSerializeIT;
        private bool _shouldSerializeUPWgTo;
        private bool _shouldSerializeUPWgAvg;
        private bool _shouldSerializeUPWgFrom;
        private bool _shouldSerializeUPTo;
        private bool _shouldSerializeUPAvg;
        private bool _shouldSerializeUPFrom;
        private bool _shouldSerializeDiscountPcnt;
        private bool _shouldSerializeUPComp6;
        private bool _shouldSerializeUPComp5;
        private bool _shouldSerializeUPComp4;
        private bool _shouldSerializeUPComp3;
        private bool _shouldSerializeUPComp2;
        private bool _shouldSerializeUPComp1;
        private bool _shouldSerializeUP110;
        private bool _shouldSerializeUP;
        private bool _shouldSerializeItem1ElementName;
        private bool _shouldSerializeItem1;
        private bool _shouldSerializeItemElementName;
        private bool _shouldSerializeRefDescr;
        private bool _shouldSerializeCOStatus;
        private bool _shouldSerializeMarkupIt;
        private bool _shouldSerializeUPBkdn;
        private bool _shouldSerializeKeyIt;
        private bool _shouldSerializeHourIt;
        private bool _shouldSerializeNotAppl;
        private bool _shouldSerializeLumpSumItem;
        private bool _shouldSerializeProvisAccpt;
        private bool _shouldSerializeProvis;
        private bool _shouldSerializeAccepted;
        private string _aLNGroupNo;
        private string _aLNSerNo;
        private tgAccepted? _accepted;
        private tgProvis? _provis;
        private tgYesNo? _provisAccpt;
        private tgYesNo? _lumpSumItem;
        private tgYesNo? _notAppl;
        private tgYesNo? _hourIt;
        private tgYesNo? _keyIt;
        private tgYesNo? _uPBkdn;
        private tgYesNo? _markupIt;
        private string _cONo;
        private tgCOStatus _cOStatus;
        private tgItemRefDescr? _refDescr;
        private tgRefItem _item;
        private ItemChoiceType1 _itemElementName;
        private System.Collections.Generic.List<object> _items;
        private decimal _item1;
        private Item1ChoiceType _item1ElementName;
        private string _qu;
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        private decimal _up;
        private decimal? _uP110;
        private decimal? _uPComp1;
        private decimal? _uPComp2;
        private decimal? _uPComp3;
        private decimal? _uPComp4;
        private decimal? _uPComp5;
        private decimal? _uPComp6;
        private decimal? _discountPcnt;
        private decimal? _uPFrom;
        private decimal? _uPAvg;
        private decimal? _uPTo;
        private decimal? _uPWgFrom;
        private decimal? _uPWgAvg;
        private decimal? _uPWgTo;
        private decimal _it;
        private bool itFieldSpecified;
        private tgItemPriceInfo? _priceInfo;
        private decimal? _timeQu;
        private tgDescription _description;
        private System.Collections.Generic.List<object> _bidComm;
        private tgYesNo _sumDescr;
        private System.Collections.Generic.List<tgSubDescr> _subDescr;
        private tgProduct _product;
        private string _id;
        private string _rNoPart;
        private string _rNoIndex;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo
        {
            get
            {
                return this._aLNGroupNo;
            }
            set
            {
                this._aLNGroupNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo
        {
            get
            {
                return this._aLNSerNo;
            }
            set
            {
                this._aLNSerNo = value;
            }
        }

        /// <remarks/>
        public tgAccepted Accepted
        {
            get
            {
                if ((this._accepted.HasValue == true))
                {
                    return this._accepted.Value;
                }
                else
                {
                    return tgAccepted.AltAccept;
                }
            }
            set
            {
                this._accepted = value;
                this._shouldSerializeAccepted = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified
        {
            get
            {
                return this._accepted.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._accepted = default(tgAccepted?);
                }
            }
        }

        /// <remarks/>
        public tgProvis Provis
        {
            get
            {
                if ((this._provis.HasValue == true))
                {
                    return this._provis.Value;
                }
                else
                {
                    return tgProvis.WithoutTotal;
                }
            }
            set
            {
                this._provis = value;
                this._shouldSerializeProvis = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified
        {
            get
            {
                return this._provis.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._provis = default(tgProvis?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo ProvisAccpt
        {
            get
            {
                if ((this._provisAccpt.HasValue == true))
                {
                    return this._provisAccpt.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._provisAccpt = value;
                this._shouldSerializeProvisAccpt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified
        {
            get
            {
                return this._provisAccpt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._provisAccpt = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo LumpSumItem
        {
            get
            {
                if ((this._lumpSumItem.HasValue == true))
                {
                    return this._lumpSumItem.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._lumpSumItem = value;
                this._shouldSerializeLumpSumItem = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LumpSumItemSpecified
        {
            get
            {
                return this._lumpSumItem.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._lumpSumItem = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo NotAppl
        {
            get
            {
                if ((this._notAppl.HasValue == true))
                {
                    return this._notAppl.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._notAppl = value;
                this._shouldSerializeNotAppl = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified
        {
            get
            {
                return this._notAppl.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._notAppl = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo HourIt
        {
            get
            {
                if ((this._hourIt.HasValue == true))
                {
                    return this._hourIt.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._hourIt = value;
                this._shouldSerializeHourIt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified
        {
            get
            {
                return this._hourIt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._hourIt = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo KeyIt
        {
            get
            {
                if ((this._keyIt.HasValue == true))
                {
                    return this._keyIt.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._keyIt = value;
                this._shouldSerializeKeyIt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified
        {
            get
            {
                return this._keyIt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._keyIt = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo UPBkdn
        {
            get
            {
                if ((this._uPBkdn.HasValue == true))
                {
                    return this._uPBkdn.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._uPBkdn = value;
                this._shouldSerializeUPBkdn = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPBkdnSpecified
        {
            get
            {
                return this._uPBkdn.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPBkdn = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        public tgYesNo MarkupIt
        {
            get
            {
                if ((this._markupIt.HasValue == true))
                {
                    return this._markupIt.Value;
                }
                else
                {
                    return tgYesNo.Yes;
                }
            }
            set
            {
                this._markupIt = value;
                this._shouldSerializeMarkupIt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupItSpecified
        {
            get
            {
                return this._markupIt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._markupIt = default(tgYesNo?);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo
        {
            get
            {
                return this._cONo;
            }
            set
            {
                this._cONo = value;
            }
        }

        /// <remarks/>
        public tgCOStatus COStatus
        {
            get
            {
                return this._cOStatus;
            }
            set
            {
                this._cOStatus = value;
                this._shouldSerializeCOStatus = true;
            }
        }

        /// <remarks/>
        public tgItemRefDescr RefDescr
        {
            get
            {
                if ((this._refDescr.HasValue == true))
                {
                    return this._refDescr.Value;
                }
                else
                {
                    return tgItemRefDescr.Ref;
                }
            }
            set
            {
                this._refDescr = value;
                this._shouldSerializeRefDescr = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified
        {
            get
            {
                return this._refDescr.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._refDescr = default(tgItemRefDescr?);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(tgRefItem))]
        public tgRefItem Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName
        {
            get
            {
                return this._itemElementName;
            }
            set
            {
                this._itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Qty", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("QtySplit", typeof(tgQtySplit))]
        [System.Xml.Serialization.XmlElementAttribute("QtyTBD", typeof(tgYes))]
        public System.Collections.Generic.List<object> Items
        {
            get
            {
                if ((this._items == null))
                {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        [System.Xml.Serialization.XmlElementAttribute("BillQty")]
        [System.Xml.Serialization.XmlElementAttribute("PredQty")]
        public decimal Item1
        {
            get
            {
                return this._item1;
            }
            set
            {
                this._item1 = value;
                this._shouldSerializeItem1 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName
        {
            get
            {
                return this._item1ElementName;
            }
            set
            {
                this._item1ElementName = value;
                this._shouldSerializeItem1ElementName = true;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string QU
        {
            get
            {
                return this._qu;
            }
            set
            {
                this._qu = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign
        {
            get
            {
                if ((this._ctlgAssign == null))
                {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set
            {
                this._ctlgAssign = value;
            }
        }

        /// <remarks/>
        public decimal UP
        {
            get
            {
                return this._up;
            }
            set
            {
                this._up = value;
                this._shouldSerializeUP = true;
            }
        }

        /// <remarks/>
        public decimal UP110
        {
            get
            {
                if ((this._uP110.HasValue == true))
                {
                    return this._uP110.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uP110 = value;
                this._shouldSerializeUP110 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UP110Specified
        {
            get
            {
                return this._uP110.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uP110 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPComp1
        {
            get
            {
                if ((this._uPComp1.HasValue == true))
                {
                    return this._uPComp1.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPComp1 = value;
                this._shouldSerializeUPComp1 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp1Specified
        {
            get
            {
                return this._uPComp1.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPComp1 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPComp2
        {
            get
            {
                if ((this._uPComp2.HasValue == true))
                {
                    return this._uPComp2.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPComp2 = value;
                this._shouldSerializeUPComp2 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp2Specified
        {
            get
            {
                return this._uPComp2.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPComp2 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPComp3
        {
            get
            {
                if ((this._uPComp3.HasValue == true))
                {
                    return this._uPComp3.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPComp3 = value;
                this._shouldSerializeUPComp3 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp3Specified
        {
            get
            {
                return this._uPComp3.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPComp3 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPComp4
        {
            get
            {
                if ((this._uPComp4.HasValue == true))
                {
                    return this._uPComp4.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPComp4 = value;
                this._shouldSerializeUPComp4 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp4Specified
        {
            get
            {
                return this._uPComp4.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPComp4 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPComp5
        {
            get
            {
                if ((this._uPComp5.HasValue == true))
                {
                    return this._uPComp5.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPComp5 = value;
                this._shouldSerializeUPComp5 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp5Specified
        {
            get
            {
                return this._uPComp5.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPComp5 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPComp6
        {
            get
            {
                if ((this._uPComp6.HasValue == true))
                {
                    return this._uPComp6.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPComp6 = value;
                this._shouldSerializeUPComp6 = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp6Specified
        {
            get
            {
                return this._uPComp6.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPComp6 = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal DiscountPcnt
        {
            get
            {
                if ((this._discountPcnt.HasValue == true))
                {
                    return this._discountPcnt.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._discountPcnt = value;
                this._shouldSerializeDiscountPcnt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified
        {
            get
            {
                return this._discountPcnt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._discountPcnt = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPFrom
        {
            get
            {
                if ((this._uPFrom.HasValue == true))
                {
                    return this._uPFrom.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPFrom = value;
                this._shouldSerializeUPFrom = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPFromSpecified
        {
            get
            {
                return this._uPFrom.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPFrom = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPAvg
        {
            get
            {
                if ((this._uPAvg.HasValue == true))
                {
                    return this._uPAvg.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPAvg = value;
                this._shouldSerializeUPAvg = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPAvgSpecified
        {
            get
            {
                return this._uPAvg.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPAvg = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPTo
        {
            get
            {
                if ((this._uPTo.HasValue == true))
                {
                    return this._uPTo.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPTo = value;
                this._shouldSerializeUPTo = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPToSpecified
        {
            get
            {
                return this._uPTo.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPTo = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPWgFrom
        {
            get
            {
                if ((this._uPWgFrom.HasValue == true))
                {
                    return this._uPWgFrom.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPWgFrom = value;
                this._shouldSerializeUPWgFrom = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgFromSpecified
        {
            get
            {
                return this._uPWgFrom.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPWgFrom = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPWgAvg
        {
            get
            {
                if ((this._uPWgAvg.HasValue == true))
                {
                    return this._uPWgAvg.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPWgAvg = value;
                this._shouldSerializeUPWgAvg = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgAvgSpecified
        {
            get
            {
                return this._uPWgAvg.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPWgAvg = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal UPWgTo
        {
            get
            {
                if ((this._uPWgTo.HasValue == true))
                {
                    return this._uPWgTo.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._uPWgTo = value;
                this._shouldSerializeUPWgTo = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgToSpecified
        {
            get
            {
                return this._uPWgTo.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._uPWgTo = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public decimal IT
        {
            get
            {
                return this._it;
            }
            set
            {
                this._it = value;
                this._shouldSerializeIT = true;
                this.itFieldSpecified = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified
        {
            get
            {
                return this.itFieldSpecified;
            }
            set
            {
                this.itFieldSpecified = value;
            }
        }

        /// <remarks/>
        public tgItemPriceInfo PriceInfo
        {
            get
            {
                if ((this._priceInfo.HasValue == true))
                {
                    return this._priceInfo.Value;
                }
                else
                {
                    return tgItemPriceInfo.scope;
                }
            }
            set
            {
                this._priceInfo = value;
                this._shouldSerializePriceInfo = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceInfoSpecified
        {
            get
            {
                return this._priceInfo.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._priceInfo = default(tgItemPriceInfo?);
                }
            }
        }

        /// <remarks/>
        public decimal TimeQu
        {
            get
            {
                if ((this._timeQu.HasValue == true))
                {
                    return this._timeQu.Value;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                this._timeQu = value;
                this._shouldSerializeTimeQu = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeQuSpecified
        {
            get
            {
                return this._timeQu.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._timeQu = default(decimal?);
                }
            }
        }

        /// <remarks/>
        public tgDescription Description
        {
            get
            {
                if ((this._description == null))
                {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("br", typeof(string), IsNullable=false, DataType="normalizedString")]
        [System.Xml.Serialization.XmlArrayItemAttribute("div", typeof(tgdiv), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("p", typeof(tgpMLText), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("span", typeof(tgspan), IsNullable=false)]
        public System.Collections.Generic.List<object> BidComm
        {
            get
            {
                if ((this._bidComm == null))
                {
                    this._bidComm = new System.Collections.Generic.List<object>();
                }
                return this._bidComm;
            }
            set
            {
                this._bidComm = value;
            }
        }

        /// <remarks/>
        public tgYesNo SumDescr
        {
            get
            {
                return this._sumDescr;
            }
            set
            {
                this._sumDescr = value;
                this._shouldSerializeSumDescr = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubDescr")]
        public System.Collections.Generic.List<tgSubDescr> SubDescr
        {
            get
            {
                if ((this._subDescr == null))
                {
                    this._subDescr = new System.Collections.Generic.List<tgSubDescr>();
                }
                return this._subDescr;
            }
            set
            {
                this._subDescr = value;
            }
        }

        /// <remarks/>
        public tgProduct Product
        {
            get
            {
                if ((this._product == null))
                {
                    this._product = new tgProduct();
                }
                return this._product;
            }
            set
            {
                this._product = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string RNoPart
        {
            get
            {
                return this._rNoPart;
            }
            set
            {
                this._rNoPart = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string RNoIndex
        {
            get
            {
                return this._rNoIndex;
            }
            set
            {
                this._rNoIndex = value;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems()
        {
            return (this.Items != null && this.Items.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign()
        {
            return (this.CtlgAssign != null && this.CtlgAssign.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBidComm()
        {
            return (this.BidComm != null && this.BidComm.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeSubDescr()
        {
            return (this.SubDescr != null && this.SubDescr.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAccepted()
        {
            if (this._shouldSerializeAccepted == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._accepted, tgAccepted.AltAccept));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvis()
        {
            if (this._shouldSerializeProvis == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._provis, tgProvis.WithoutTotal));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvisAccpt()
        {
            if (this._shouldSerializeProvisAccpt == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._provisAccpt, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeLumpSumItem()
        {
            if (this._shouldSerializeLumpSumItem == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._lumpSumItem, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotAppl()
        {
            if (this._shouldSerializeNotAppl == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._notAppl, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeHourIt()
        {
            if (this._shouldSerializeHourIt == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._hourIt, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeKeyIt()
        {
            if (this._shouldSerializeKeyIt == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._keyIt, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPBkdn()
        {
            if (this._shouldSerializeUPBkdn == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPBkdn, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkupIt()
        {
            if (this._shouldSerializeMarkupIt == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._markupIt, tgYesNo.Yes));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus()
        {
            if (this._shouldSerializeCOStatus == true)
            {
                return true;
            }
            if ((this.COStatus != default(tgCOStatus)))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRefDescr()
        {
            if (this._shouldSerializeRefDescr == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._refDescr, tgItemRefDescr.Ref));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItemElementName()
        {
            if (this._shouldSerializeItemElementName == true)
            {
                return true;
            }
            if ((this.ItemElementName != default(ItemChoiceType1)))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem1()
        {
            if (this._shouldSerializeItem1 == true)
            {
                return true;
            }
            if ((this.Item1 != decimal.Zero))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem1ElementName()
        {
            if (this._shouldSerializeItem1ElementName == true)
            {
                return true;
            }
            if ((this.Item1ElementName != default(Item1ChoiceType)))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUP()
        {
            if (this._shouldSerializeUP == true)
            {
                return true;
            }
            if ((this.UP != decimal.Zero))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUP110()
        {
            if (this._shouldSerializeUP110 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uP110, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp1()
        {
            if (this._shouldSerializeUPComp1 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPComp1, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp2()
        {
            if (this._shouldSerializeUPComp2 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPComp2, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp3()
        {
            if (this._shouldSerializeUPComp3 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPComp3, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp4()
        {
            if (this._shouldSerializeUPComp4 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPComp4, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp5()
        {
            if (this._shouldSerializeUPComp5 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPComp5, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPComp6()
        {
            if (this._shouldSerializeUPComp6 == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPComp6, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDiscountPcnt()
        {
            if (this._shouldSerializeDiscountPcnt == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._discountPcnt, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPFrom()
        {
            if (this._shouldSerializeUPFrom == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPFrom, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPAvg()
        {
            if (this._shouldSerializeUPAvg == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPAvg, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPTo()
        {
            if (this._shouldSerializeUPTo == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPTo, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPWgFrom()
        {
            if (this._shouldSerializeUPWgFrom == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPWgFrom, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPWgAvg()
        {
            if (this._shouldSerializeUPWgAvg == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPWgAvg, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeUPWgTo()
        {
            if (this._shouldSerializeUPWgTo == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._uPWgTo, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeIT()
        {
            if (this._shouldSerializeIT == true)
            {
                return true;
            }
            if ((this.IT != decimal.Zero))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializePriceInfo()
        {
            if (this._shouldSerializePriceInfo == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._priceInfo, tgItemPriceInfo.scope));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeTimeQu()
        {
            if (this._shouldSerializeTimeQu == true)
            {
                return true;
            }
            else
            {
                return !(Nullable.Equals(this._timeQu, 0M));
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeSumDescr()
        {
            if (this._shouldSerializeSumDescr == true)
            {
                return true;
            }
            if ((this.SumDescr != default(tgYesNo)))
            {
                return true;
            }
            return false;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem()
        {
            return (this._item != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDescription()
        {
            return (this._description != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProduct()
        {
            return (this._product != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNGroupNo()
        {
            return (string.IsNullOrEmpty(this.ALNGroupNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNSerNo()
        {
            return (string.IsNullOrEmpty(this.ALNSerNo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCONo()
        {
            return (string.IsNullOrEmpty(this.CONo) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeQU()
        {
            return (string.IsNullOrEmpty(this.QU) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeID()
        {
            return (string.IsNullOrEmpty(this.ID) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart()
        {
            return (string.IsNullOrEmpty(this.RNoPart) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoIndex()
        {
            return (string.IsNullOrEmpty(this.RNoIndex) == false);
        }
    }
}
