namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgMarkupItem {
        
        private string _aLNGroupNo;
        
        private string _aLNSerNo;
        
        private tgAccepted? _accepted;
        
        private tgProvis? _provis;
        
        private tgYesNo? _provisAccpt;
        
        private tgYesNo? _notAppl;
        
        private tgYesNo? _hourIt;
        
        private tgYesNo? _keyIt;
        
        private string _cONo;
        
        private tgCOStatus _cOStatus;
        
        private tgRefDescr? _refDescr;
        
        private tgRefItem _item;
        
        private ItemChoiceType3 _itemElementName;
        
        private tgMarkupItemMarkupType _markupType;
        
        private System.Collections.Generic.List<tgMarkupSubQty> _markupSubQty;
        
        private decimal? _iTMarkup;
        
        private decimal? _markup;
        
        private decimal? _discountPcnt;
        
        private decimal _it;

		private bool itFieldSpecified = false;
        
        private tgDescription _description;
        
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        
        private tgAlterBidStatus? _alterBidStatus;
        
        private string _id;
        
        private string _rNoPart;
        
        private string _rNoIndex;
        
        private bool _shouldSerializeAlterBidStatus;
        
        private bool _shouldSerializeIT;
        
        private bool _shouldSerializeDiscountPcnt;
        
        private bool _shouldSerializeMarkup;
        
        private bool _shouldSerializeITMarkup;
        
        private bool _shouldSerializeMarkupType;
        
        private bool _shouldSerializeItemElementName;
        
        private bool _shouldSerializeRefDescr;
        
        private bool _shouldSerializeCOStatus;
        
        private bool _shouldSerializeKeyIt;
        
        private bool _shouldSerializeHourIt;
        
        private bool _shouldSerializeNotAppl;
        
        private bool _shouldSerializeProvisAccpt;
        
        private bool _shouldSerializeProvis;
        
        private bool _shouldSerializeAccepted;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get {
                return this._aLNGroupNo;
            }
            set {
                this._aLNGroupNo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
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
                if ((this._accepted.HasValue == false)) {
                    return tgAccepted.AltAccept;
                }
                else {
                    return this._accepted.GetValueOrDefault();
                }
            }
            set {
                this._accepted = value;
                this._shouldSerializeAccepted = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified {
            get {
                return this._accepted.HasValue;
            }
            set {
                if ((value == false)) {
                    this._accepted = default;
                }
            }
        }
        
        public tgProvis Provis {
            get {
                if ((this._provis.HasValue == false)) {
                    return tgProvis.WithoutTotal;
                }
                else {
                    return this._provis.GetValueOrDefault();
                }
            }
            set {
                this._provis = value;
                this._shouldSerializeProvis = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified {
            get {
                return this._provis.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provis = default;
                }
            }
        }
        
        public tgYesNo ProvisAccpt {
            get {
                if ((this._provisAccpt.HasValue == false)) {
                    return tgYesNo.Yes;
                }
                else {
                    return this._provisAccpt.GetValueOrDefault();
                }
            }
            set {
                this._provisAccpt = value;
                this._shouldSerializeProvisAccpt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified {
            get {
                return this._provisAccpt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provisAccpt = default;
                }
            }
        }
        
        public tgYesNo NotAppl {
            get {
                if ((this._notAppl.HasValue == false)) {
                    return tgYesNo.Yes;
                }
                else {
                    return this._notAppl.GetValueOrDefault();
                }
            }
            set {
                this._notAppl = value;
                this._shouldSerializeNotAppl = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified {
            get {
                return this._notAppl.HasValue;
            }
            set {
                if ((value == false)) {
                    this._notAppl = default;
                }
            }
        }
        
        public tgYesNo HourIt {
            get {
                if ((this._hourIt.HasValue == false)) {
                    return tgYesNo.Yes;
                }
                else {
                    return this._hourIt.GetValueOrDefault();
                }
            }
            set {
                this._hourIt = value;
                this._shouldSerializeHourIt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified {
            get {
                return this._hourIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._hourIt = default;
                }
            }
        }
        
        public tgYesNo KeyIt {
            get {
                if ((this._keyIt.HasValue == false)) {
                    return tgYesNo.Yes;
                }
                else {
                    return this._keyIt.GetValueOrDefault();
                }
            }
            set {
                this._keyIt = value;
                this._shouldSerializeKeyIt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified {
            get {
                return this._keyIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._keyIt = default;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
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
                if ((this._refDescr.HasValue == false)) {
                    return tgRefDescr.Ref;
                }
                else {
                    return this._refDescr.GetValueOrDefault();
                }
            }
            set {
                this._refDescr = value;
                this._shouldSerializeRefDescr = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified {
            get {
                return this._refDescr.HasValue;
            }
            set {
                if ((value == false)) {
                    this._refDescr = default;
                }
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public tgRefItem Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }
        
        public tgMarkupItemMarkupType MarkupType {
            get {
                return this._markupType;
            }
            set {
                this._markupType = value;
                this._shouldSerializeMarkupType = true;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MarkupSubQty")]
        public System.Collections.Generic.List<tgMarkupSubQty> MarkupSubQty {
            get {
                if ((this._markupSubQty == null)) {
                    this._markupSubQty = new System.Collections.Generic.List<tgMarkupSubQty>();
                }
                return this._markupSubQty;
            }
            set {
                this._markupSubQty = value;
            }
        }
        
        public virtual bool ShouldSerializeMarkupSubQty() {
            return ((this.MarkupSubQty != null) 
                        && (this.MarkupSubQty.Count > 0));
        }
        
        public decimal ITMarkup {
            get {
                if ((this._iTMarkup.HasValue == false)) {
                    return System.Decimal.Zero;
                }
                else {
                    return this._iTMarkup.GetValueOrDefault();
                }
            }
            set {
                this._iTMarkup = value;
                this._shouldSerializeITMarkup = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITMarkupSpecified {
            get {
                return this._iTMarkup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._iTMarkup = default;
                }
            }
        }
        
        public decimal Markup {
            get {
                if ((this._markup.HasValue == false)) {
                    return System.Decimal.Zero;
                }
                else {
                    return this._markup.GetValueOrDefault();
                }
            }
            set {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return this._markup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markup = default;
                }
            }
        }
        
        public decimal DiscountPcnt {
            get {
                if ((this._discountPcnt.HasValue == false)) {
                    return System.Decimal.Zero;
                }
                else {
                    return this._discountPcnt.GetValueOrDefault();
                }
            }
            set {
                this._discountPcnt = value;
                this._shouldSerializeDiscountPcnt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return this._discountPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountPcnt = default;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this.itFieldSpecified;
            }
            set {
                this.itFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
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
        
        public virtual bool ShouldSerializeCtlgAssign() {
            return ((this.CtlgAssign != null) 
                        && (this.CtlgAssign.Count > 0));
        }
        
        public tgAlterBidStatus AlterBidStatus {
            get {
                if ((this._alterBidStatus.HasValue == false)) {
                    return tgAlterBidStatus.Identical;
                }
                else {
                    return this._alterBidStatus.GetValueOrDefault();
                }
            }
            set {
                this._alterBidStatus = value;
                this._shouldSerializeAlterBidStatus = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlterBidStatusSpecified {
            get {
                return this._alterBidStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._alterBidStatus = default;
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupItem));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeAccepted() {
            if (this._shouldSerializeAccepted) {
                return true;
            }
            tgAccepted? valueAsNullable = this._accepted;
            tgAccepted defaultValue = tgAccepted.AltAccept;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeProvis() {
            if (this._shouldSerializeProvis) {
                return true;
            }
            tgProvis? valueAsNullable = this._provis;
            tgProvis defaultValue = tgProvis.WithoutTotal;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeProvisAccpt() {
            if (this._shouldSerializeProvisAccpt) {
                return true;
            }
            tgYesNo? valueAsNullable = this._provisAccpt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeNotAppl() {
            if (this._shouldSerializeNotAppl) {
                return true;
            }
            tgYesNo? valueAsNullable = this._notAppl;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeHourIt() {
            if (this._shouldSerializeHourIt) {
                return true;
            }
            tgYesNo? valueAsNullable = this._hourIt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeKeyIt() {
            if (this._shouldSerializeKeyIt) {
                return true;
            }
            tgYesNo? valueAsNullable = this._keyIt;
            tgYesNo defaultValue = tgYesNo.Yes;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeCOStatus() {
            if (this._shouldSerializeCOStatus) {
                return true;
            }
            return (this._cOStatus != default(tgCOStatus));
        }
        
        public virtual bool ShouldSerializeRefDescr() {
            if (this._shouldSerializeRefDescr) {
                return true;
            }
            tgRefDescr? valueAsNullable = this._refDescr;
            tgRefDescr defaultValue = tgRefDescr.Ref;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeItemElementName() {
            if (this._shouldSerializeItemElementName) {
                return true;
            }
            return (this._itemElementName != default(ItemChoiceType3));
        }
        
        public virtual bool ShouldSerializeMarkupType() {
            if (this._shouldSerializeMarkupType) {
                return true;
            }
            return (this._markupType != default(tgMarkupItemMarkupType));
        }
        public virtual bool ShouldSerializeITMarkup() {
            if (this._shouldSerializeITMarkup) {
                return true;
            }
            decimal? valueAsNullable = this._iTMarkup;
            decimal defaultValue = default;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue)
                        == false);
        }
        public virtual bool ShouldSerializeMarkup() {
            if (this._shouldSerializeMarkup) {
                return true;
            }
            decimal? valueAsNullable = this._markup;
            decimal defaultValue = default;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue)
                        == false);
        }
        
        public virtual bool ShouldSerializeDiscountPcnt() {
            if (this._shouldSerializeDiscountPcnt) {
                return true;
            }
            decimal? valueAsNullable = this._discountPcnt;
            decimal defaultValue = default;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeIT() {
            if (this._shouldSerializeIT) {
                return true;
            }
            return (this.IT != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeAlterBidStatus() {
            if (this._shouldSerializeAlterBidStatus) {
                return true;
            }
            tgAlterBidStatus? valueAsNullable = this._alterBidStatus;
            tgAlterBidStatus defaultValue = tgAlterBidStatus.Identical;
            return (((valueAsNullable.GetValueOrDefault() == defaultValue) && valueAsNullable.HasValue) 
                        == false);
        }
        
        public virtual bool ShouldSerializeItem() {
            return (this.Item != null);
        }
        
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }
        
        public virtual bool ShouldSerializeALNGroupNo() {
            return (string.IsNullOrEmpty(ALNGroupNo) == false);
        }
        
        public virtual bool ShouldSerializeALNSerNo() {
            return (string.IsNullOrEmpty(ALNSerNo) == false);
        }
        
        public virtual bool ShouldSerializeCONo() {
            return (string.IsNullOrEmpty(CONo) == false);
        }
        
        public virtual bool ShouldSerializeID() {
            return (string.IsNullOrEmpty(ID) == false);
        }
        
        public virtual bool ShouldSerializeRNoPart() {
            return (string.IsNullOrEmpty(RNoPart) == false);
        }
        
        public virtual bool ShouldSerializeRNoIndex() {
            return (string.IsNullOrEmpty(RNoIndex) == false);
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
        
        public static bool Deserialize(string input, out tgMarkupItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgMarkupItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgMarkupItem Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMarkupItem)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgMarkupItem Deserialize(System.IO.Stream s) {
            return ((tgMarkupItem)(Serializer.Deserialize(s)));
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = Serialize();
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
        
        public static bool LoadFromFile(string fileName, out tgMarkupItem obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgMarkupItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgMarkupItem LoadFromFile(string fileName) {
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
