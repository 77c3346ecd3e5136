using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;
using System.Xml;
using System.IO;


namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class ItemType {
        
        private string aLNGroupNoField;
        
        private string aLNSerNoField;

        private Accepted? acceptedField;

        private Provis? provisField;

        private ItemTypeProvisAccpt? provisAccptField;
        
        private ItemTypeLumpSumItem? lumpSumItemField;
        
        private ItemTypeNotAppl? notApplField;
        
        private HourIt? hourItField;
        
        private KeyIt? keyItField;
        
        private UPBkdn? uPBkdnField;
        
        private ItemTypeMarkupIt? markupItField;
        
        private string cONoField;
        
        private COStatus cOStatusField;
        
        private ItemTypeRefDescr? refDescrField;
        
        private RefItemType itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private System.Collections.Generic.List<object> itemsField;
        
        private System.Collections.Generic.List<ItemTypeQTO> qTOField;
        
        private decimal item1Field;
        
        private Item1ChoiceType item1ElementNameField;
        
        private string qUField;
        
        private System.Collections.Generic.List<CtlgAssignType> ctlgAssignField;
        
        private decimal uPField;
        
        private decimal? uP110Field;
        
        private decimal? uPComp1Field;
        
        private decimal? uPComp2Field;
        
        private decimal? uPComp3Field;
        
        private decimal? uPComp4Field;
        
        private decimal? uPComp5Field;
        
        private decimal? uPComp6Field;
        
        private decimal? discountPcntField;
        
        private decimal? uPFromField;
        
        private decimal? uPAvgField;
        
        private decimal? uPToField;
        
        private decimal? uPWgFromField;
        
        private decimal? uPWgAvgField;
        
        private decimal? uPWgToField;
        
        private decimal itField;
        
        private bool itFieldSpecified;

        private ItemTypePriceInfo? priceInfoField;
        
        private decimal? timeQuField;
        
        private Description descriptionField;
        
        private System.Collections.Generic.List<Text> bidCommField;
        
        private ItemTypeSumDescr sumDescrField;
        
        private System.Collections.Generic.List<ItemTypeSubDescr> subDescrField;
        
        private ItemTypeProduct productField;
        
        private string idField;
        
        private string rNoPartField;
        
        private bool _shouldSerializeSumDescr =false;

        private bool _shouldSerializeTimeQu =false;

        private bool _shouldSerializePriceInfo =false;

        private bool _shouldSerializeIT =false;

        private bool _shouldSerializeUPWgTo =false;

        private bool _shouldSerializeUPWgAvg =false;

        private bool _shouldSerializeUPWgFrom =false;

        private bool _shouldSerializeUPTo =false;

        private bool _shouldSerializeUPAvg =false;

        private bool _shouldSerializeUPFrom =false;

        private bool _shouldSerializeDiscountPcnt =false;

        private bool _shouldSerializeUPComp6 =false;

        private bool _shouldSerializeUPComp5 =false;

        private bool _shouldSerializeUPComp4 =false;

        private bool _shouldSerializeUPComp3 =false;

        private bool _shouldSerializeUPComp2 =false;

        private bool _shouldSerializeUPComp1 =false;

        private bool _shouldSerializeUP110 =false;

        private bool _shouldSerializeUP =false;

        private bool _shouldSerializeItem1ElementName =false;

        private bool _shouldSerializeItem1 =false;

        private bool _shouldSerializeItemElementName =false;

        private bool _shouldSerializeRefDescr =false;

        private bool _shouldSerializeCOStatus =false;

        private bool _shouldSerializeMarkupIt =false;

        private bool _shouldSerializeUPBkdn =false;

        private bool _shouldSerializeKeyIt =false;

        private bool _shouldSerializeHourIt =false;

        private bool _shouldSerializeNotAppl =false;

        private bool _shouldSerializeLumpSumItem =false;

        private bool _shouldSerializeProvisAccpt =false;

        private bool _shouldSerializeProvis =false;

        private bool _shouldSerializeAccepted =false;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get {
                return this.aLNGroupNoField;
            }
            set {
                this.aLNGroupNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo {
            get {
                return this.aLNSerNoField;
            }
            set {
                this.aLNSerNoField = value;
            }
        }

        /// <remarks/>
        public Accepted Accepted {
            get {
                if ((this.acceptedField.HasValue == true)) {
                    return this.acceptedField.Value;
                }
                else {
                    return Accepted.Acceptedforalternatecategoryonly;
                }
            }
            set {
                this.acceptedField = value;
                _shouldSerializeAccepted = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified {
            get {
                return this.acceptedField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.acceptedField = null;
                }
            }
        }

        /// <remarks/>
        public Provis Provis {
            get {
                if ((this.provisField.HasValue == true)) {
                    return this.provisField.Value;
                }
                else {
                    return Provis.Withoutitemtotal;
                }
            }
            set {
                this.provisField = value;
                _shouldSerializeProvis = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified {
            get {
                return this.provisField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.provisField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeProvisAccpt ProvisAccpt {
            get {
                if ((this.provisAccptField.HasValue == true)) {
                    return this.provisAccptField.Value;
                }
                else {
                    return ItemTypeProvisAccpt.Provisionalitemaccepted;
                }
            }
            set {
                this.provisAccptField = value;
                _shouldSerializeProvisAccpt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified {
            get {
                return this.provisAccptField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.provisAccptField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeLumpSumItem LumpSumItem {
            get {
                if ((this.lumpSumItemField.HasValue == true)) {
                    return this.lumpSumItemField.Value;
                }
                else {
                    return ItemTypeLumpSumItem.LumpSumItem;
                }
            }
            set {
                this.lumpSumItemField = value;
                _shouldSerializeLumpSumItem = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LumpSumItemSpecified {
            get {
                return this.lumpSumItemField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.lumpSumItemField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeNotAppl NotAppl {
            get {
                if ((this.notApplField.HasValue == true)) {
                    return this.notApplField.Value;
                }
                else {
                    return ItemTypeNotAppl.ItemIDnotapplicable;
                }
            }
            set {
                this.notApplField = value;
                _shouldSerializeNotAppl = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified {
            get {
                return this.notApplField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.notApplField = null;
                }
            }
        }
        
        /// <remarks/>
        public HourIt HourIt {
            get {
                if ((this.hourItField.HasValue == true)) {
                    return this.hourItField.Value;
                }
                else {
                    return HourIt.IDofworkpaidonhourlybasis;
                }
            }
            set {
                this.hourItField = value;
                _shouldSerializeHourIt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified {
            get {
                return this.hourItField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.hourItField = null;
                }
            }
        }
        
        /// <remarks/>
        public KeyIt KeyIt {
            get {
                if ((this.keyItField.HasValue == true)) {
                    return this.keyItField.Value;
                }
                else {
                    return KeyIt.IDofkeyitem;
                }
            }
            set {
                this.keyItField = value;
                _shouldSerializeKeyIt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified {
            get {
                return this.keyItField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.keyItField = null;
                }
            }
        }
        
        /// <remarks/>
        public UPBkdn UPBkdn {
            get {
                if ((this.uPBkdnField.HasValue == true)) {
                    return this.uPBkdnField.Value;
                }
                else {
                    return UPBkdn.RequestforUPbreakdown;
                }
            }
            set {
                this.uPBkdnField = value;
                _shouldSerializeUPBkdn = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPBkdnSpecified {
            get {
                return this.uPBkdnField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPBkdnField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeMarkupIt MarkupIt {
            get {
                if ((this.markupItField.HasValue == true)) {
                    return this.markupItField.Value;
                }
                else {
                    return ItemTypeMarkupIt.IDofitemtobemarkedup;
                }
            }
            set {
                this.markupItField = value;
                _shouldSerializeMarkupIt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupItSpecified {
            get {
                return this.markupItField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.markupItField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this.cONoField;
            }
            set {
                this.cONoField = value;
            }
        }
        
        /// <remarks/>
        public COStatus COStatus {
            get {
                return this.cOStatusField;
            }
            set {
                this.cOStatusField = value;
                _shouldSerializeCOStatus = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeRefDescr RefDescr {
            get {
                if ((this.refDescrField.HasValue == true)) {
                    return this.refDescrField.Value;
                }
                else {
                    return ItemTypeRefDescr.Referencedescription;
                }
            }
            set {
                this.refDescrField = value;
                _shouldSerializeRefDescr = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified {
            get {
                return this.refDescrField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.refDescrField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(RefItemType))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(RefItemType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public RefItemType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
                _shouldSerializeItemElementName = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Qty", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("QtySplit", typeof(ItemTypeQtySplit), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("QtyTBD", typeof(QtyTBD))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this.itemsField == null)) {
                    this.itemsField = new System.Collections.Generic.List<object>();
                }
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QTO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ItemTypeQTO> QTO {
            get {
                if ((this.qTOField == null)) {
                    this.qTOField = new System.Collections.Generic.List<ItemTypeQTO>();
                }
                return this.qTOField;
            }
            set {
                this.qTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BillQty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PredQty", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public decimal Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
                _shouldSerializeItem1 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName {
            get {
                return this.item1ElementNameField;
            }
            set {
                this.item1ElementNameField = value;
                _shouldSerializeItem1ElementName = true;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string QU {
            get {
                return this.qUField;
            }
            set {
                this.qUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<CtlgAssignType> CtlgAssign {
            get {
                if ((this.ctlgAssignField == null)) {
                    this.ctlgAssignField = new System.Collections.Generic.List<CtlgAssignType>();
                }
                return this.ctlgAssignField;
            }
            set {
                this.ctlgAssignField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UP {
            get {
                return this.uPField;
            }
            set {
                this.uPField = value;
                _shouldSerializeUP = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UP110 {
            get {
                if ((this.uP110Field.HasValue == true)) {
                    return this.uP110Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uP110Field = value;
                _shouldSerializeUP110 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UP110Specified {
            get {
                return this.uP110Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uP110Field = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPComp1 {
            get {
                if ((this.uPComp1Field.HasValue == true)) {
                    return this.uPComp1Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPComp1Field = value;
                _shouldSerializeUPComp1 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp1Specified {
            get {
                return this.uPComp1Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPComp1Field = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPComp2 {
            get {
                if ((this.uPComp2Field.HasValue == true)) {
                    return this.uPComp2Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPComp2Field = value;
                _shouldSerializeUPComp2 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp2Specified {
            get {
                return this.uPComp2Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPComp2Field = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPComp3 {
            get {
                if ((this.uPComp3Field.HasValue == true)) {
                    return this.uPComp3Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPComp3Field = value;
                _shouldSerializeUPComp3 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp3Specified {
            get {
                return this.uPComp3Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPComp3Field = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPComp4 {
            get {
                if ((this.uPComp4Field.HasValue == true)) {
                    return this.uPComp4Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPComp4Field = value;
                _shouldSerializeUPComp4 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp4Specified {
            get {
                return this.uPComp4Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPComp4Field = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPComp5 {
            get {
                if ((this.uPComp5Field.HasValue == true)) {
                    return this.uPComp5Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPComp5Field = value;
                _shouldSerializeUPComp5 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp5Specified {
            get {
                return this.uPComp5Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPComp5Field = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPComp6 {
            get {
                if ((this.uPComp6Field.HasValue == true)) {
                    return this.uPComp6Field.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPComp6Field = value;
                _shouldSerializeUPComp6 = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPComp6Specified {
            get {
                return this.uPComp6Field.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPComp6Field = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal DiscountPcnt {
            get {
                if ((this.discountPcntField.HasValue == true)) {
                    return this.discountPcntField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.discountPcntField = value;
                _shouldSerializeDiscountPcnt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return this.discountPcntField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.discountPcntField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPFrom {
            get {
                if ((this.uPFromField.HasValue == true)) {
                    return this.uPFromField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPFromField = value;
                _shouldSerializeUPFrom = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPFromSpecified {
            get {
                return this.uPFromField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPFromField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPAvg {
            get {
                if ((this.uPAvgField.HasValue == true)) {
                    return this.uPAvgField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPAvgField = value;
                _shouldSerializeUPAvg = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPAvgSpecified {
            get {
                return this.uPAvgField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPAvgField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPTo {
            get {
                if ((this.uPToField.HasValue == true)) {
                    return this.uPToField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPToField = value;
                _shouldSerializeUPTo = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPToSpecified {
            get {
                return this.uPToField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPToField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPWgFrom {
            get {
                if ((this.uPWgFromField.HasValue == true)) {
                    return this.uPWgFromField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPWgFromField = value;
                _shouldSerializeUPWgFrom = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgFromSpecified {
            get {
                return this.uPWgFromField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPWgFromField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPWgAvg {
            get {
                if ((this.uPWgAvgField.HasValue == true)) {
                    return this.uPWgAvgField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPWgAvgField = value;
                _shouldSerializeUPWgAvg = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgAvgSpecified {
            get {
                return this.uPWgAvgField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPWgAvgField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UPWgTo {
            get {
                if ((this.uPWgToField.HasValue == true)) {
                    return this.uPWgToField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.uPWgToField = value;
                _shouldSerializeUPWgTo = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPWgToSpecified {
            get {
                return this.uPWgToField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.uPWgToField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal IT {
            get {
                return this.itField;
            }
            set {
                this.itField = value;
                this.itFieldSpecified = true;
                _shouldSerializeIT = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this.itFieldSpecified;
            }
            set {
                this.itFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypePriceInfo PriceInfo {
            get {
                if ((this.priceInfoField.HasValue == true)) {
                    return this.priceInfoField.Value;
                }
                else {
                    return ItemTypePriceInfo.basedonactualscopeofwork;
                }
            }
            set {
                this.priceInfoField = value;
                _shouldSerializePriceInfo = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceInfoSpecified {
            get {
                return this.priceInfoField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.priceInfoField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TimeQu {
            get {
                if ((this.timeQuField.HasValue == true)) {
                    return this.timeQuField.Value;
                }
                else {
                    return 0M;
                }
            }
            set {
                this.timeQuField = value;
                _shouldSerializeTimeQu = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeQuSpecified {
            get {
                return this.timeQuField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.timeQuField = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Description Description {
            get {
                if ((this.descriptionField == null)) {
                    this.descriptionField = new Description();
                }
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BidComm", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<Text> BidComm {
            get {
                if ((this.bidCommField == null)) {
                    this.bidCommField = new System.Collections.Generic.List<Text>();
                }
                return this.bidCommField;
            }
            set {
                this.bidCommField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeSumDescr SumDescr {
            get {
                return this.sumDescrField;
            }
            set {
                this.sumDescrField = value;
                _shouldSerializeSumDescr = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubDescr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<ItemTypeSubDescr> SubDescr {
            get {
                if ((this.subDescrField == null)) {
                    this.subDescrField = new System.Collections.Generic.List<ItemTypeSubDescr>();
                }
                return this.subDescrField;
            }
            set {
                this.subDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemTypeProduct Product {
            get {
                if ((this.productField == null)) {
                    this.productField = new ItemTypeProduct();
                }
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RNoPart {
            get {
                return this.rNoPartField;
            }
            set {
                this.rNoPartField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static System.Xml.Serialization.XmlSerializer _serializer;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((_serializer == null))
                {
                    _serializer = new System.Xml.Serialization.XmlSerializer(typeof(ItemType));
                }
                return _serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems()
        {
            return ((this.Items != null) 
                        && (this.Items.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeQTO()
        {
            return ((this.QTO != null) 
                        && (this.QTO.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign()
        {
            return ((this.CtlgAssign != null) 
                        && (this.CtlgAssign.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBidComm()
        {
            return ((this.BidComm != null) 
                        && (this.BidComm.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSubDescr()
        {
            return ((this.SubDescr != null) 
                        && (this.SubDescr.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAccepted()
        {
            if (_shouldSerializeAccepted)
            {
                return true;
            }
            else
            {
                return ((this.acceptedField == Accepted.Acceptedforalternatecategoryonly) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProvis()
        {
            if (_shouldSerializeProvis)
            {
                return true;
            }
            else
            {
                return ((this.provisField == Provis.Withoutitemtotal) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProvisAccpt()
        {
            if (_shouldSerializeProvisAccpt)
            {
                return true;
            }
            else
            {
                return ((this.provisAccptField == ItemTypeProvisAccpt.Provisionalitemaccepted) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeLumpSumItem()
        {
            if (_shouldSerializeLumpSumItem)
            {
                return true;
            }
            else
            {
                return ((this.lumpSumItemField == ItemTypeLumpSumItem.LumpSumItem) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeNotAppl()
        {
            if (_shouldSerializeNotAppl)
            {
                return true;
            }
            else
            {
                return ((this.notApplField == ItemTypeNotAppl.ItemIDnotapplicable) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeHourIt()
        {
            if (_shouldSerializeHourIt)
            {
                return true;
            }
            else
            {
                return ((this.hourItField == HourIt.IDofworkpaidonhourlybasis) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeKeyIt()
        {
            if (_shouldSerializeKeyIt)
            {
                return true;
            }
            else
            {
                return ((this.keyItField == KeyIt.IDofkeyitem) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPBkdn()
        {
            if (_shouldSerializeUPBkdn)
            {
                return true;
            }
            else
            {
                return ((this.uPBkdnField == UPBkdn.RequestforUPbreakdown) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMarkupIt()
        {
            if (_shouldSerializeMarkupIt)
            {
                return true;
            }
            else
            {
                return ((this.markupItField == ItemTypeMarkupIt.IDofitemtobemarkedup) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus()
        {
            if (_shouldSerializeCOStatus)
            {
                return true;
            }
            else
            {
                return ((this.cOStatusField == 0) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRefDescr()
        {
            if (_shouldSerializeRefDescr)
            {
                return true;
            }
            else
            {
                return ((this.refDescrField == ItemTypeRefDescr.Referencedescription) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItemElementName()
        {
            if (_shouldSerializeItemElementName)
            {
                return true;
            }
            else
            {
                return ((this.itemElementNameField == 0) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItem1()
        {
            if (_shouldSerializeItem1)
            {
                return true;
            }
            else
            {
                return ((this.item1Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItem1ElementName()
        {
            if (_shouldSerializeItem1ElementName)
            {
                return true;
            }
            else
            {
                return ((this.item1ElementNameField == 0) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUP()
        {
            if (_shouldSerializeUP)
            {
                return true;
            }
            else
            {
                return ((this.uPField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUP110()
        {
            if (_shouldSerializeUP110)
            {
                return true;
            }
            else
            {
                return ((this.uP110Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp1()
        {
            if (_shouldSerializeUPComp1)
            {
                return true;
            }
            else
            {
                return ((this.uPComp1Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp2()
        {
            if (_shouldSerializeUPComp2)
            {
                return true;
            }
            else
            {
                return ((this.uPComp2Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp3()
        {
            if (_shouldSerializeUPComp3)
            {
                return true;
            }
            else
            {
                return ((this.uPComp3Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp4()
        {
            if (_shouldSerializeUPComp4)
            {
                return true;
            }
            else
            {
                return ((this.uPComp4Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp5()
        {
            if (_shouldSerializeUPComp5)
            {
                return true;
            }
            else
            {
                return ((this.uPComp5Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPComp6()
        {
            if (_shouldSerializeUPComp6)
            {
                return true;
            }
            else
            {
                return ((this.uPComp6Field == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeDiscountPcnt()
        {
            if (_shouldSerializeDiscountPcnt)
            {
                return true;
            }
            else
            {
                return ((this.discountPcntField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPFrom()
        {
            if (_shouldSerializeUPFrom)
            {
                return true;
            }
            else
            {
                return ((this.uPFromField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPAvg()
        {
            if (_shouldSerializeUPAvg)
            {
                return true;
            }
            else
            {
                return ((this.uPAvgField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPTo()
        {
            if (_shouldSerializeUPTo)
            {
                return true;
            }
            else
            {
                return ((this.uPToField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPWgFrom()
        {
            if (_shouldSerializeUPWgFrom)
            {
                return true;
            }
            else
            {
                return ((this.uPWgFromField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPWgAvg()
        {
            if (_shouldSerializeUPWgAvg)
            {
                return true;
            }
            else
            {
                return ((this.uPWgAvgField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeUPWgTo()
        {
            if (_shouldSerializeUPWgTo)
            {
                return true;
            }
            else
            {
                return ((this.uPWgToField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeIT()
        {
            if (_shouldSerializeIT)
            {
                return true;
            }
            else
            {
                return ((this.itField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePriceInfo()
        {
            if (_shouldSerializePriceInfo)
            {
                return true;
            }
            else
            {
                return ((this.priceInfoField == ItemTypePriceInfo.basedonactualscopeofwork) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeTimeQu()
        {
            if (_shouldSerializeTimeQu)
            {
                return true;
            }
            else
            {
                return ((this.timeQuField == 0M) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSumDescr()
        {
            if (_shouldSerializeSumDescr)
            {
                return true;
            }
            else
            {
                return ((this.sumDescrField == 0) 
                            == false);
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItem()
        {
            return (this.Item != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeDescription()
        {
            return (this.descriptionField != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProduct()
        {
            return (this.productField != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeALNGroupNo()
        {
            return !System.String.IsNullOrEmpty(this.ALNGroupNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeALNSerNo()
        {
            return !System.String.IsNullOrEmpty(this.ALNSerNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCONo()
        {
            return !System.String.IsNullOrEmpty(this.CONo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeQU()
        {
            return !System.String.IsNullOrEmpty(this.QU);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeID()
        {
            return !System.String.IsNullOrEmpty(this.ID);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart()
        {
            return !System.String.IsNullOrEmpty(this.RNoPart);
        }

        /// <remarks/>
        public virtual string Serialize()
        {
            System.IO.StreamReader xmlSr = null;
            System.IO.MemoryStream xmlMs = null;
            try
            {
                xmlMs = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSetting = new System.Xml.XmlWriterSettings();
                xmlWriterSetting.Indent = true;
                System.Xml.XmlWriter xmlTextWriter = System.Xml.XmlWriter.Create(xmlMs, xmlWriterSetting);
                ItemType.Serializer.Serialize(xmlTextWriter, this);
                xmlMs.Seek(0, System.IO.SeekOrigin.Begin);
                xmlSr = new System.IO.StreamReader(xmlMs);
                return xmlSr.ReadToEnd();
            }
            finally
            {
                if ((xmlSr != null))
                {
                    xmlSr.Dispose();
                }
                if ((xmlMs != null))
                {
                    xmlMs.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out ItemType obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = ItemType.Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out ItemType obj)
        {
            System.Exception exception = null;
            return ItemType.Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static ItemType Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((ItemType)(ItemType.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static ItemType Deserialize(System.IO.Stream s)
        {
            return ((ItemType)(ItemType.Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out ItemType obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = ItemType.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out ItemType obj)
        {
            System.Exception exception = null;
            return ItemType.LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static ItemType LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return ItemType.Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
