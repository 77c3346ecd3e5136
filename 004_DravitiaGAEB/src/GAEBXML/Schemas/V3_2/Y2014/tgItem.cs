using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using System;
using System.Xml.Schema;

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014 {
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
	public class tgItem {
		bool _shouldSerializeItem2;
		bool _shouldSerializeAlterBidStatus;
		bool _shouldSerializeSumDescr;
		bool _shouldSerializeTimeQu;
		bool _shouldSerializePriceInfo;
		bool _shouldSerializeVAT;
		bool _shouldSerializeIT;
		bool _shouldSerializeUPWgTo;
		bool _shouldSerializeUPWgAvg;
		bool _shouldSerializeUPWgFrom;
		bool _shouldSerializeUPTo;
		bool _shouldSerializeUPAvg;
		bool _shouldSerializeUPFrom;
		bool _shouldSerializeDiscountPcnt;
		bool _shouldSerializeUPComp6;
		bool _shouldSerializeUPComp5;
		bool _shouldSerializeUPComp4;
		bool _shouldSerializeUPComp3;
		bool _shouldSerializeUPComp2;
		bool _shouldSerializeUPComp1;
		bool _shouldSerializeUP110;
		bool _shouldSerializeUP;
		bool _shouldSerializeItem1ElementName;
		bool _shouldSerializeItem1;
		bool _shouldSerializeUseDurLblTime;
		bool _shouldSerializeUseDur;
		bool _shouldSerializeHoldOutType;
		bool _shouldSerializeItemElementName;
		bool _shouldSerializeRefDescr;
		bool _shouldSerializeCOStatus;
		bool _shouldSerializeMarkupIt;
		bool _shouldSerializeUPBkdn;
		bool _shouldSerializeKeyIt;
		bool _shouldSerializeHourIt;
		bool _shouldSerializeNotOffered;
		bool _shouldSerializeNotAppl;
		bool _shouldSerializeLumpSumItem;
		bool _shouldSerializeProvisAccpt;
		bool _shouldSerializeProvis;
		bool _shouldSerializeAccepted;
		string _aLNGroupNo;
		string _aLNSerNo;
		System.Nullable<tgAccepted> _accepted;
		System.Nullable<tgProvis> _provis;
		System.Nullable<tgYesNo> _provisAccpt;
		System.Nullable<tgYesNo> _lumpSumItem;
		System.Nullable<tgYesNo> _notAppl;
		System.Nullable<tgYes> _notOffered;
		System.Nullable<tgYesNo> _hourIt;
		System.Nullable<tgYesNo> _keyIt;
		System.Nullable<tgYesNo> _uPBkdn;
		System.Nullable<tgYesNo> _markupIt;
		string _cONo;
		tgCOStatus _cOStatus;
		System.Nullable<tgRefDescr> _refDescr;
		tgRefItem _item;
		ItemChoiceType _itemElementName;
		tgHoldOutType _holdOutType;
		decimal _useDur;
		tgUseDurLblTime _useDurLblTime;
		System.Collections.Generic.List<tgRefItem> _refBaseItem;
		System.Collections.Generic.List<object> _items;
		decimal _item1;
		Item1ChoiceType _item1ElementName;
		string _qu;
		System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
		decimal _up;
		System.Nullable<decimal> _uP110;
		System.Nullable<decimal> _uPComp1;
		System.Nullable<decimal> _uPComp2;
		System.Nullable<decimal> _uPComp3;
		System.Nullable<decimal> _uPComp4;
		System.Nullable<decimal> _uPComp5;
		System.Nullable<decimal> _uPComp6;
		System.Nullable<decimal> _discountPcnt;
		System.Nullable<decimal> _uPFrom;
		System.Nullable<decimal> _uPAvg;
		System.Nullable<decimal> _uPTo;
		System.Nullable<decimal> _uPWgFrom;
		System.Nullable<decimal> _uPWgAvg;
		System.Nullable<decimal> _uPWgTo;
		decimal _it;
		bool itFieldSpecified;
		System.Nullable<decimal> _vAT;
		System.Nullable<tgPriceInfo> _priceInfo;
		System.Nullable<decimal> _timeQu;
		tgDescription _description;
		System.Collections.Generic.List<tgMLText> _bidComm;
		System.Nullable<tgYes> _sumDescr;
		System.Collections.Generic.List<tgSubDescr> _subDescr;
		tgProduct _product;
		System.Nullable<tgAlterBidStatus> _alterBidStatus;
		System.Collections.Generic.List<tgCostApproach> _costApproach;
		System.Collections.Generic.List<tgCheckNote> _checkNote;
		tgQtyDeterm _qtyDeterm;
		object _item2;
		string _id;
		string _rNoPart;
		string _rNoIndex;

		[XmlElementAttribute(DataType="nonNegativeInteger")]
		public string ALNGroupNo {
			get {
				return this._aLNGroupNo;
			}
			set {
				this._aLNGroupNo = value;
			}
		}

		[XmlElementAttribute(DataType="nonNegativeInteger")]
		public string ALNSerNo {
			get {
				return this._aLNSerNo;
			}
			set {
				this._aLNSerNo = value;
			}
		}

		public tgAccepted Accepted {
			get {
				if ((this._accepted.HasValue == true)) {
					return this._accepted.Value;
				}
				else {
					return tgAccepted.AltAccept;
				}
			}
			set {
				this._accepted = value;
				this._shouldSerializeAccepted = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool AcceptedSpecified {
			get {
				return this._accepted.HasValue;
			}
			set {
				if ((value == false)) {
					this._accepted = new System.Nullable<tgAccepted>();
				}
			}
		}

		public tgProvis Provis {
			get {
				if ((this._provis.HasValue == true)) {
					return this._provis.Value;
				}
				else {
					return tgProvis.WithoutTotal;
				}
			}
			set {
				this._provis = value;
				this._shouldSerializeProvis = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool ProvisSpecified {
			get {
				return this._provis.HasValue;
			}
			set {
				if ((value == false)) {
					this._provis = new System.Nullable<tgProvis>();
				}
			}
		}

		public tgYesNo ProvisAccpt {
			get {
				if ((this._provisAccpt.HasValue == true)) {
					return this._provisAccpt.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._provisAccpt = value;
				this._shouldSerializeProvisAccpt = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool ProvisAccptSpecified {
			get {
				return this._provisAccpt.HasValue;
			}
			set {
				if ((value == false)) {
					this._provisAccpt = new System.Nullable<tgYesNo>();
				}
			}
		}

		public tgYesNo LumpSumItem {
			get {
				if ((this._lumpSumItem.HasValue == true)) {
					return this._lumpSumItem.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._lumpSumItem = value;
				this._shouldSerializeLumpSumItem = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool LumpSumItemSpecified {
			get {
				return this._lumpSumItem.HasValue;
			}
			set {
				if ((value == false)) {
					this._lumpSumItem = new System.Nullable<tgYesNo>();
				}
			}
		}

		public tgYesNo NotAppl {
			get {
				if ((this._notAppl.HasValue == true)) {
					return this._notAppl.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._notAppl = value;
				this._shouldSerializeNotAppl = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool NotApplSpecified {
			get {
				return this._notAppl.HasValue;
			}
			set {
				if ((value == false)) {
					this._notAppl = new System.Nullable<tgYesNo>();
				}
			}
		}

		public tgYes NotOffered {
			get {
				if ((this._notOffered.HasValue == true)) {
					return this._notOffered.Value;
				}
				else {
					return tgYes.Yes;
				}
			}
			set {
				this._notOffered = value;
				this._shouldSerializeNotOffered = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool NotOfferedSpecified {
			get {
				return this._notOffered.HasValue;
			}
			set {
				if ((value == false)) {
					this._notOffered = new System.Nullable<tgYes>();
				}
			}
		}

		public tgYesNo HourIt {
			get {
				if ((this._hourIt.HasValue == true)) {
					return this._hourIt.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._hourIt = value;
				this._shouldSerializeHourIt = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool HourItSpecified {
			get {
				return this._hourIt.HasValue;
			}
			set {
				if ((value == false)) {
					this._hourIt = new System.Nullable<tgYesNo>();
				}
			}
		}

		public tgYesNo KeyIt {
			get {
				if ((this._keyIt.HasValue == true)) {
					return this._keyIt.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._keyIt = value;
				this._shouldSerializeKeyIt = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool KeyItSpecified {
			get {
				return this._keyIt.HasValue;
			}
			set {
				if ((value == false)) {
					this._keyIt = new System.Nullable<tgYesNo>();
				}
			}
		}

		public tgYesNo UPBkdn {
			get {
				if ((this._uPBkdn.HasValue == true)) {
					return this._uPBkdn.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._uPBkdn = value;
				this._shouldSerializeUPBkdn = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPBkdnSpecified {
			get {
				return this._uPBkdn.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPBkdn = new System.Nullable<tgYesNo>();
				}
			}
		}

		public tgYesNo MarkupIt {
			get {
				if ((this._markupIt.HasValue == true)) {
					return this._markupIt.Value;
				}
				else {
					return tgYesNo.Yes;
				}
			}
			set {
				this._markupIt = value;
				this._shouldSerializeMarkupIt = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool MarkupItSpecified {
			get {
				return this._markupIt.HasValue;
			}
			set {
				if ((value == false)) {
					this._markupIt = new System.Nullable<tgYesNo>();
				}
			}
		}

		[XmlElementAttribute(DataType="nonNegativeInteger")]
		public string CONo {
			get {
				return this._cONo;
			}
			set {
				this._cONo = value;
			}
		}

		public tgCOStatus COStatus {
			get {
				return this._cOStatus;
			}
			set {
				this._cOStatus = value;
				this._shouldSerializeCOStatus = true;
			}
		}

		public tgRefDescr RefDescr {
			get {
				if ((this._refDescr.HasValue == true)) {
					return this._refDescr.Value;
				}
				else {
					return tgRefDescr.Ref;
				}
			}
			set {
				this._refDescr = value;
				this._shouldSerializeRefDescr = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool RefDescrSpecified {
			get {
				return this._refDescr.HasValue;
			}
			set {
				if ((value == false)) {
					this._refDescr = new System.Nullable<tgRefDescr>();
				}
			}
		}

		[XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
		[XmlElementAttribute("RefRNo", typeof(tgRefItem))]
		[XmlChoiceIdentifierAttribute("ItemElementName")]
		public tgRefItem Item {
			get {
				return this._item;
			}
			set {
				this._item = value;
			}
		}

		[XmlIgnoreAttribute()]
		public ItemChoiceType ItemElementName {
			get {
				return this._itemElementName;
			}
			set {
				this._itemElementName = value;
				this._shouldSerializeItemElementName = true;
			}
		}

		public tgHoldOutType HoldOutType {
			get {
				return this._holdOutType;
			}
			set {
				this._holdOutType = value;
				this._shouldSerializeHoldOutType = true;
			}
		}

		public decimal UseDur {
			get {
				return this._useDur;
			}
			set {
				this._useDur = value;
				this._shouldSerializeUseDur = true;
			}
		}

		public tgUseDurLblTime UseDurLblTime {
			get {
				return this._useDurLblTime;
			}
			set {
				this._useDurLblTime = value;
				this._shouldSerializeUseDurLblTime = true;
			}
		}

		[XmlElementAttribute("RefBaseItem")]
		public System.Collections.Generic.List<tgRefItem> RefBaseItem {
			get {
				if ((this._refBaseItem == null)) {
					this._refBaseItem = new System.Collections.Generic.List<tgRefItem>();
				}
				return this._refBaseItem;
			}
			set {
				this._refBaseItem = value;
			}
		}

		[XmlElementAttribute("Qty", typeof(decimal))]
		[XmlElementAttribute("QtySplit", typeof(tgQtySplit))]
		[XmlElementAttribute("QtyTBD", typeof(tgYes))]
		public System.Collections.Generic.List<object> Items {
			get {
				if ((this._items == null)) {
					this._items = new System.Collections.Generic.List<object>();
				}
				return this._items;
			}
			set {
				this._items = value;
			}
		}

		[XmlElementAttribute("BillQty")]
		[XmlElementAttribute("PredQty")]
		[XmlChoiceIdentifierAttribute("Item1ElementName")]
		public decimal Item1 {
			get {
				return this._item1;
			}
			set {
				this._item1 = value;
				this._shouldSerializeItem1 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public Item1ChoiceType Item1ElementName {
			get {
				return this._item1ElementName;
			}
			set {
				this._item1ElementName = value;
				this._shouldSerializeItem1ElementName = true;
			}
		}

		[XmlElementAttribute(DataType="normalizedString")]
		[System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
		public string QU {
			get {
				return this._qu;
			}
			set {
				this._qu = value;
			}
		}

		[XmlElementAttribute("CtlgAssign")]
		public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
			get {
				if ((this._ctlgAssign == null)) {
					this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
				}
				return this._ctlgAssign;
			}
			set {
				this._ctlgAssign = value;
			}
		}

		public decimal UP {
			get {
				return this._up;
			}
			set {
				this._up = value;
				this._shouldSerializeUP = true;
			}
		}

		public decimal UP110 {
			get {
				if ((this._uP110.HasValue == true)) {
					return this._uP110.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uP110 = value;
				this._shouldSerializeUP110 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UP110Specified {
			get {
				return this._uP110.HasValue;
			}
			set {
				if ((value == false)) {
					this._uP110 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPComp1 {
			get {
				if ((this._uPComp1.HasValue == true)) {
					return this._uPComp1.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPComp1 = value;
				this._shouldSerializeUPComp1 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPComp1Specified {
			get {
				return this._uPComp1.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPComp1 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPComp2 {
			get {
				if ((this._uPComp2.HasValue == true)) {
					return this._uPComp2.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPComp2 = value;
				this._shouldSerializeUPComp2 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPComp2Specified {
			get {
				return this._uPComp2.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPComp2 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPComp3 {
			get {
				if ((this._uPComp3.HasValue == true)) {
					return this._uPComp3.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPComp3 = value;
				this._shouldSerializeUPComp3 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPComp3Specified {
			get {
				return this._uPComp3.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPComp3 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPComp4 {
			get {
				if ((this._uPComp4.HasValue == true)) {
					return this._uPComp4.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPComp4 = value;
				this._shouldSerializeUPComp4 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPComp4Specified {
			get {
				return this._uPComp4.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPComp4 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPComp5 {
			get {
				if ((this._uPComp5.HasValue == true)) {
					return this._uPComp5.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPComp5 = value;
				this._shouldSerializeUPComp5 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPComp5Specified {
			get {
				return this._uPComp5.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPComp5 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPComp6 {
			get {
				if ((this._uPComp6.HasValue == true)) {
					return this._uPComp6.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPComp6 = value;
				this._shouldSerializeUPComp6 = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPComp6Specified {
			get {
				return this._uPComp6.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPComp6 = new System.Nullable<decimal>();
				}
			}
		}

		public decimal DiscountPcnt {
			get {
				if ((this._discountPcnt.HasValue == true)) {
					return this._discountPcnt.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._discountPcnt = value;
				this._shouldSerializeDiscountPcnt = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool DiscountPcntSpecified {
			get {
				return this._discountPcnt.HasValue;
			}
			set {
				if ((value == false)) {
					this._discountPcnt = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPFrom {
			get {
				if ((this._uPFrom.HasValue == true)) {
					return this._uPFrom.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPFrom = value;
				this._shouldSerializeUPFrom = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPFromSpecified {
			get {
				return this._uPFrom.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPFrom = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPAvg {
			get {
				if ((this._uPAvg.HasValue == true)) {
					return this._uPAvg.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPAvg = value;
				this._shouldSerializeUPAvg = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPAvgSpecified {
			get {
				return this._uPAvg.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPAvg = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPTo {
			get {
				if ((this._uPTo.HasValue == true)) {
					return this._uPTo.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPTo = value;
				this._shouldSerializeUPTo = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPToSpecified {
			get {
				return this._uPTo.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPTo = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPWgFrom {
			get {
				if ((this._uPWgFrom.HasValue == true)) {
					return this._uPWgFrom.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPWgFrom = value;
				this._shouldSerializeUPWgFrom = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPWgFromSpecified {
			get {
				return this._uPWgFrom.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPWgFrom = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPWgAvg {
			get {
				if ((this._uPWgAvg.HasValue == true)) {
					return this._uPWgAvg.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPWgAvg = value;
				this._shouldSerializeUPWgAvg = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPWgAvgSpecified {
			get {
				return this._uPWgAvg.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPWgAvg = new System.Nullable<decimal>();
				}
			}
		}

		public decimal UPWgTo {
			get {
				if ((this._uPWgTo.HasValue == true)) {
					return this._uPWgTo.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._uPWgTo = value;
				this._shouldSerializeUPWgTo = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool UPWgToSpecified {
			get {
				return this._uPWgTo.HasValue;
			}
			set {
				if ((value == false)) {
					this._uPWgTo = new System.Nullable<decimal>();
				}
			}
		}

		public decimal IT {
			get {
				return this._it;
			}
			set {
				this._it = value;
				this._shouldSerializeIT = true;
				this.itFieldSpecified = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool ITSpecified {
			get {
				return this.itFieldSpecified;
			}
			set {
				this.itFieldSpecified = value;
			}
		}

		public decimal VAT {
			get {
				if ((this._vAT.HasValue == true)) {
					return this._vAT.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._vAT = value;
				this._shouldSerializeVAT = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool VATSpecified {
			get {
				return this._vAT.HasValue;
			}
			set {
				if ((value == false)) {
					this._vAT = new System.Nullable<decimal>();
				}
			}
		}

		public tgPriceInfo PriceInfo {
			get {
				if ((this._priceInfo.HasValue == true)) {
					return this._priceInfo.Value;
				}
				else {
					return tgPriceInfo.scope;
				}
			}
			set {
				this._priceInfo = value;
				this._shouldSerializePriceInfo = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool PriceInfoSpecified {
			get {
				return this._priceInfo.HasValue;
			}
			set {
				if ((value == false)) {
					this._priceInfo = new System.Nullable<tgPriceInfo>();
				}
			}
		}

		public decimal TimeQu {
			get {
				if ((this._timeQu.HasValue == true)) {
					return this._timeQu.Value;
				}
				else {
					return 0;
				}
			}
			set {
				this._timeQu = value;
				this._shouldSerializeTimeQu = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool TimeQuSpecified {
			get {
				return this._timeQu.HasValue;
			}
			set {
				if ((value == false)) {
					this._timeQu = new System.Nullable<decimal>();
				}
			}
		}

		public tgDescription Description {
			get {
				if ((this._description == null)) {
					this._description = new tgDescription();
				}
				return this._description;
			}
			set {
				this._description = value;
			}
		}

		[XmlElementAttribute("BidComm")]
		public System.Collections.Generic.List<tgMLText> BidComm {
			get {
				if ((this._bidComm == null)) {
					this._bidComm = new System.Collections.Generic.List<tgMLText>();
				}
				return this._bidComm;
			}
			set {
				this._bidComm = value;
			}
		}

		public tgYes SumDescr {
			get {
				if ((this._sumDescr.HasValue == true)) {
					return this._sumDescr.Value;
				}
				else {
					return tgYes.Yes;
				}
			}
			set {
				this._sumDescr = value;
				this._shouldSerializeSumDescr = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool SumDescrSpecified {
			get {
				return this._sumDescr.HasValue;
			}
			set {
				if ((value == false)) {
					this._sumDescr = new System.Nullable<tgYes>();
				}
			}
		}

		[XmlElementAttribute("SubDescr")]
		public System.Collections.Generic.List<tgSubDescr> SubDescr {
			get {
				if ((this._subDescr == null)) {
					this._subDescr = new System.Collections.Generic.List<tgSubDescr>();
				}
				return this._subDescr;
			}
			set {
				this._subDescr = value;
			}
		}

		public tgProduct Product {
			get {
				if ((this._product == null)) {
					this._product = new tgProduct();
				}
				return this._product;
			}
			set {
				this._product = value;
			}
		}

		public tgAlterBidStatus AlterBidStatus {
			get {
				if ((this._alterBidStatus.HasValue == true)) {
					return this._alterBidStatus.Value;
				}
				else {
					return tgAlterBidStatus.Identical;
				}
			}
			set {
				this._alterBidStatus = value;
				this._shouldSerializeAlterBidStatus = true;
			}
		}

		[XmlIgnoreAttribute()]
		public bool AlterBidStatusSpecified {
			get {
				return this._alterBidStatus.HasValue;
			}
			set {
				if ((value == false)) {
					this._alterBidStatus = new System.Nullable<tgAlterBidStatus>();
				}
			}
		}

		[XmlElementAttribute("CostApproach")]
		public System.Collections.Generic.List<tgCostApproach> CostApproach {
			get {
				if ((this._costApproach == null)) {
					this._costApproach = new System.Collections.Generic.List<tgCostApproach>();
				}
				return this._costApproach;
			}
			set {
				this._costApproach = value;
			}
		}

		[XmlElementAttribute("CheckNote")]
		public System.Collections.Generic.List<tgCheckNote> CheckNote {
			get {
				if ((this._checkNote == null)) {
					this._checkNote = new System.Collections.Generic.List<tgCheckNote>();
				}
				return this._checkNote;
			}
			set {
				this._checkNote = value;
			}
		}

		public tgQtyDeterm QtyDeterm {
			get {
				if ((this._qtyDeterm == null)) {
					this._qtyDeterm = new tgQtyDeterm();
				}
				return this._qtyDeterm;
			}
			set {
				this._qtyDeterm = value;
			}
		}

		[XmlElementAttribute("BidUpDownPct", typeof(decimal))]
		[XmlElementAttribute("BidUpDownReq", typeof(tgYesNo))]
		public object Item2 {
			get {
				return this._item2;
			}
			set {
				this._item2 = value;
				this._shouldSerializeItem2 = true;
			}
		}

		[XmlAttributeAttribute(DataType="ID")]
		public string ID {
			get {
				return this._id;
			}
			set {
				this._id = value;
			}
		}

		[XmlAttributeAttribute(DataType="token")]
		[System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
		public string RNoPart {
			get {
				return this._rNoPart;
			}
			set {
				this._rNoPart = value;
			}
		}

		[XmlAttributeAttribute(DataType="token")]
		[System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
		public string RNoIndex {
			get {
				return this._rNoIndex;
			}
			set {
				this._rNoIndex = value;
			}
		}

		static XmlSerializer serializer;

		private static XmlSerializer Serializer 
		{
			get 
			{
				if ((serializer == null)) 
				{
					serializer = new XmlSerializer(typeof(tgItem));
				}
				return serializer;
			}
		}

		public virtual bool ShouldSerializeRefBaseItem() {
			return ((this.RefBaseItem != null) 
						&& (this.RefBaseItem.Count > 0));
		}
		public virtual bool ShouldSerializeItems() {
			return ((this.Items != null) 
						&& (this.Items.Count > 0));
		}
		public virtual bool ShouldSerializeCtlgAssign() {
			return ((this.CtlgAssign != null) 
						&& (this.CtlgAssign.Count > 0));
		}
		public virtual bool ShouldSerializeBidComm() {
			return ((this.BidComm != null) 
						&& (this.BidComm.Count > 0));
		}
		public virtual bool ShouldSerializeSubDescr() {
			return ((this.SubDescr != null) 
						&& (this.SubDescr.Count > 0));
		}
		public virtual bool ShouldSerializeCostApproach() {
			return ((this.CostApproach != null) 
						&& (this.CostApproach.Count > 0));
		}
		public virtual bool ShouldSerializeCheckNote() {
			return ((this.CheckNote != null) 
						&& (this.CheckNote.Count > 0));
		}
		public virtual bool ShouldSerializeAccepted() {
			if ((this._shouldSerializeAccepted == true)) {
				return true;
			}
			return (this._accepted != tgAccepted.AltAccept);
		}

		public virtual bool ShouldSerializeProvis() {
			if ((this._shouldSerializeProvis == true)) {
				return true;
			}
			return (this._provis != tgProvis.WithoutTotal);
		}

		public virtual bool ShouldSerializeProvisAccpt() {
			if ((this._shouldSerializeProvisAccpt == true)) {
				return true;
			}
			return (this._provisAccpt != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeLumpSumItem() {
			if ((this._shouldSerializeLumpSumItem == true)) {
				return true;
			}
			return (this._lumpSumItem != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeNotAppl() {
			if ((this._shouldSerializeNotAppl == true)) {
				return true;
			}
			return (this._notAppl != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeNotOffered() {
			if ((this._shouldSerializeNotOffered == true)) {
				return true;
			}
			return (this._notOffered != tgYes.Yes);
		}

		public virtual bool ShouldSerializeHourIt() {
			if ((this._shouldSerializeHourIt == true)) {
				return true;
			}
			return (this._hourIt != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeKeyIt() {
			if ((this._shouldSerializeKeyIt == true)) {
				return true;
			}
			return (this._keyIt != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeUPBkdn() {
			if ((this._shouldSerializeUPBkdn == true)) {
				return true;
			}
			return (this._uPBkdn != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeMarkupIt() {
			if ((this._shouldSerializeMarkupIt == true)) {
				return true;
			}
			return (this._markupIt != tgYesNo.Yes);
		}

		public virtual bool ShouldSerializeCOStatus() {
			if ((this._shouldSerializeCOStatus == true)) {
				return true;
			}
			return (this._cOStatus != 0);
		}

		public virtual bool ShouldSerializeRefDescr() {
			if ((this._shouldSerializeRefDescr == true)) {
				return true;
			}
			return (this._refDescr != tgRefDescr.Ref);
		}

		public virtual bool ShouldSerializeItemElementName() {
			if ((this._shouldSerializeItemElementName == true)) {
				return true;
			}
			return (this._itemElementName != 0);
		}

		public virtual bool ShouldSerializeHoldOutType() {
			if ((this._shouldSerializeHoldOutType == true)) {
				return true;
			}
			return (this._holdOutType != 0);
		}

		public virtual bool ShouldSerializeUseDur() {
			if ((this._shouldSerializeUseDur == true)) {
				return true;
			}
			return (this._useDur != 0);
		}

		public virtual bool ShouldSerializeUseDurLblTime() {
			if ((this._shouldSerializeUseDurLblTime == true)) {
				return true;
			}
			return (this._useDurLblTime != 0);
		}

		public virtual bool ShouldSerializeItem1() {
			if ((this._shouldSerializeItem1 == true)) {
				return true;
			}
			return (this._item1 != 0);
		}

		public virtual bool ShouldSerializeItem1ElementName() {
			if ((this._shouldSerializeItem1ElementName == true)) {
				return true;
			}
			return (this._item1ElementName != 0);
		}

		public virtual bool ShouldSerializeUP() {
			if ((this._shouldSerializeUP == true)) {
				return true;
			}
			return (this._up != 0);
		}

		public virtual bool ShouldSerializeUP110() {
			if ((this._shouldSerializeUP110 == true)) {
				return true;
			}
			return (this._uP110 != new decimal(0));
		}

		public virtual bool ShouldSerializeUPComp1() {
			if ((this._shouldSerializeUPComp1 == true)) {
				return true;
			}
			return (this._uPComp1 != new decimal(0));
		}

		public virtual bool ShouldSerializeUPComp2() {
			if ((this._shouldSerializeUPComp2 == true)) {
				return true;
			}
			return (this._uPComp2 != new decimal(0));
		}

		public virtual bool ShouldSerializeUPComp3() {
			if ((this._shouldSerializeUPComp3 == true)) {
				return true;
			}
			return (this._uPComp3 != new decimal(0));
		}

		public virtual bool ShouldSerializeUPComp4() {
			if ((this._shouldSerializeUPComp4 == true)) {
				return true;
			}
			return (this._uPComp4 != new decimal(0));
		}

		public virtual bool ShouldSerializeUPComp5() {
			if ((this._shouldSerializeUPComp5 == true)) {
				return true;
			}
			return (this._uPComp5 != new decimal(0));
		}

		public virtual bool ShouldSerializeUPComp6() {
			if ((this._shouldSerializeUPComp6 == true)) {
				return true;
			}
			return (this._uPComp6 != new decimal(0));
		}

		public virtual bool ShouldSerializeDiscountPcnt() {
			if ((this._shouldSerializeDiscountPcnt == true)) {
				return true;
			}
			return (this._discountPcnt != new decimal(0));
		}

		public virtual bool ShouldSerializeUPFrom() {
			if ((this._shouldSerializeUPFrom == true)) {
				return true;
			}
			return (this._uPFrom != new decimal(0));
		}

		public virtual bool ShouldSerializeUPAvg() {
			if ((this._shouldSerializeUPAvg == true)) {
				return true;
			}
			return (this._uPAvg != new decimal(0));
		}

		public virtual bool ShouldSerializeUPTo() {
			if ((this._shouldSerializeUPTo == true)) {
				return true;
			}
			return (this._uPTo != new decimal(0));
		}

		public virtual bool ShouldSerializeUPWgFrom() {
			if ((this._shouldSerializeUPWgFrom == true)) {
				return true;
			}
			return (this._uPWgFrom != new decimal(0));
		}

		public virtual bool ShouldSerializeUPWgAvg() {
			if ((this._shouldSerializeUPWgAvg == true)) {
				return true;
			}
			return (this._uPWgAvg != new decimal(0));
		}

		public virtual bool ShouldSerializeUPWgTo() {
			if ((this._shouldSerializeUPWgTo == true)) {
				return true;
			}
			return (this._uPWgTo != new decimal(0));
		}

		public virtual bool ShouldSerializeIT() {
			if ((this._shouldSerializeIT == true)) {
				return true;
			}
			return (this._it != 0);
		}

		public virtual bool ShouldSerializeVAT() {
			if ((this._shouldSerializeVAT == true)) {
				return true;
			}
			return (this._vAT != new decimal(0));
		}

		public virtual bool ShouldSerializePriceInfo() {
			if ((this._shouldSerializePriceInfo == true)) {
				return true;
			}
			return (this._priceInfo != tgPriceInfo.scope);
		}

		public virtual bool ShouldSerializeTimeQu() {
			if ((this._shouldSerializeTimeQu == true)) {
				return true;
			}
			return (this._timeQu != new decimal(0));
		}

		public virtual bool ShouldSerializeSumDescr() {
			if ((this._shouldSerializeSumDescr == true)) {
				return true;
			}
			return (this._sumDescr != tgYes.Yes);
		}

		public virtual bool ShouldSerializeAlterBidStatus() {
			if ((this._shouldSerializeAlterBidStatus == true)) {
				return true;
			}
			return (this._alterBidStatus != tgAlterBidStatus.Identical);
		}

		public virtual bool ShouldSerializeItem2() {
			if ((this._shouldSerializeItem2 == true)) {
				return true;
			}
			return (this._item2 != null);
		}

		public virtual bool ShouldSerializeItem() {
			return (this._item != null);
		}

		public virtual bool ShouldSerializeDescription() {
			return (this._description != null);
		}

		public virtual bool ShouldSerializeProduct() {
			return (this._product != null);
		}

		public virtual bool ShouldSerializeQtyDeterm() {
			return (this._qtyDeterm != null);
		}

		public virtual bool ShouldSerializeALNGroupNo() {
			return !string.IsNullOrEmpty(this.ALNGroupNo);
		}

		public virtual bool ShouldSerializeALNSerNo() {
			return !string.IsNullOrEmpty(this.ALNSerNo);
		}

		public virtual bool ShouldSerializeCONo() {
			return !string.IsNullOrEmpty(this.CONo);
		}

		public virtual bool ShouldSerializeQU() {
			return !string.IsNullOrEmpty(this.QU);
		}

		public virtual bool ShouldSerializeID() {
			return !string.IsNullOrEmpty(this.ID);
		}

		public virtual bool ShouldSerializeRNoPart() {
			return !string.IsNullOrEmpty(this.RNoPart);
		}

		public virtual bool ShouldSerializeRNoIndex() {
			return !string.IsNullOrEmpty(this.RNoIndex);
		}
		
		public virtual string Serialize() {
			System.IO.StreamReader streamReader = null;
			System.IO.MemoryStream memoryStream = null;
			try {
				memoryStream = new System.IO.MemoryStream();
				System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
				xmlWriterSettings.Indent = true;
				System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
				Serializer.Serialize(xmlWriter, this);
				memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
				streamReader = new System.IO.StreamReader(memoryStream);
				return streamReader.ReadToEnd();
			}
			finally {
				if ((streamReader != null)) {
					streamReader.Dispose();
				}
				if ((memoryStream != null)) {
					memoryStream.Dispose();
				}
			}
		}
		
		public static bool Deserialize(string input, out tgItem obj, out System.Exception exception) {
			exception = null;
			obj = null;
			try {
				obj = Deserialize(input);
				return true;
			}
			catch (System.Exception e) {
				exception = e;
				return false;
			}
		}

		public static bool Deserialize(string input, out tgItem obj) {
			System.Exception exception = null;
			return Deserialize(input, out obj, out exception);
		}
		
		public static tgItem Deserialize(string input) {
            System.IO.StringReader stringReader = null;
			try {				
				stringReader = new System.IO.StringReader(input);
				return ((tgItem)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
			}
			finally {
				if ((stringReader != null)) {
					stringReader.Dispose();
				}
			}
		}
		
		public static tgItem Deserialize(System.IO.Stream s) {
			return ((tgItem)(Serializer.Deserialize(s)));
		}

		public virtual bool SaveToFile(string fileName, out System.Exception exception) {			
			exception = null;
			try {
				SaveToFile(fileName);
				return true;
			}
			catch (System.Exception e) {
				exception = e;
				return false;
			}
		}

		public virtual void SaveToFile(string fileName) {
			System.IO.StreamWriter streamWriter = null;
			try {
				string xmlString = this.Serialize();
				System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
				streamWriter = xmlFile.CreateText();
				streamWriter.WriteLine(xmlString);
				streamWriter.Dispose();
			}
			finally {
				if ((streamWriter != null)) {
					streamWriter.Dispose();
				}
			}
		}

		public static bool LoadFromFile(string fileName, out tgItem obj, out System.Exception exception) {
			exception = null;
			obj = null;
			try {
				obj = LoadFromFile(fileName);
				return true;
			}
			catch (System.Exception e) {
				exception = e;
				return false;
			}
		}

		public static bool LoadFromFile(string fileName, out tgItem obj) {
			System.Exception exception = null;
			return LoadFromFile(fileName, out obj, out exception);
		}
		
		public static tgItem LoadFromFile(string fileName) {
			System.IO.FileStream file = null;
			System.IO.StreamReader sr = null;
			try {
				file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				sr = new System.IO.StreamReader(file);
				string xmlString = sr.ReadToEnd();
				sr.Dispose();
				file.Dispose();
				return Deserialize(xmlString);
			}
			finally {
				if ((file != null)) {
					file.Dispose();
				}
				if ((sr != null)) {
					sr.Dispose();
				}
			}
		}
	}
}
