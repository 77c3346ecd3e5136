namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009 {
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgMarkupItem {
        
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
        
        private bool itFieldSpecified;
        
        private tgDescription _description;
        
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        
        private tgAlterBidStatus? _alterBidStatus;
        
        private string _id;
        
        private string _rNoPart;
        
        private string _rNoIndex;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get {
                return this._aLNGroupNo;
            }
            set {
                this._aLNGroupNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo {
            get {
                return this._aLNSerNo;
            }
            set {
                this._aLNSerNo = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return this._cONo;
            }
            set {
                this._cONo = value;
            }
        }
        
        /// <remarks/>
        public tgCOStatus COStatus {
            get {
                return this._cOStatus;
            }
            set {
                this._cOStatus = value;
                this._shouldSerializeCOStatus = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public tgMarkupItemMarkupType MarkupType {
            get {
                return this._markupType;
            }
            set {
                this._markupType = value;
                this._shouldSerializeMarkupType = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public decimal ITMarkup {
            get {
                if ((this._iTMarkup.HasValue == true)) {
                    return this._iTMarkup.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._iTMarkup = value;
                this._shouldSerializeITMarkup = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public decimal Markup {
            get {
                if ((this._markup.HasValue == true)) {
                    return this._markup.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public decimal DiscountPcnt {
            get {
                if ((this._discountPcnt.HasValue == true)) {
                    return this._discountPcnt.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._discountPcnt = value;
                this._shouldSerializeDiscountPcnt = true;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get {
                return this._rNoPart;
            }
            set {
                this._rNoPart = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get {
                return this._rNoIndex;
            }
            set {
                this._rNoIndex = value;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMarkupSubQty() {
            
            return (MarkupSubQty != null && MarkupSubQty.Count > 0);
            
        }

        public virtual bool ShouldSerializeCtlgAssign() {
            
            return (CtlgAssign != null && CtlgAssign.Count > 0);
            
        }

        public virtual bool ShouldSerializeAccepted() {
            
            if (_shouldSerializeAccepted == true) {
                return true;
            }
            return (_accepted != tgAccepted.AltAccept);
            
        }

        public virtual bool ShouldSerializeProvis() {
            
            if (_shouldSerializeProvis == true) {
                return true;
            }
            return (_provis != tgProvis.WithoutTotal);
            
        }

        public virtual bool ShouldSerializeProvisAccpt() {
            
            if (_shouldSerializeProvisAccpt == true) {
                return true;
            }
            return (_provisAccpt != tgYesNo.Yes);
            
        }

        public virtual bool ShouldSerializeNotAppl() {
            
            if (_shouldSerializeNotAppl == true) {
                return true;
            }
            return (_notAppl != tgYesNo.Yes);
            
        }

        public virtual bool ShouldSerializeHourIt() {
            
            if (_shouldSerializeHourIt == true) {
                return true;
            }
            return (_hourIt != tgYesNo.Yes);
            
        }

        public virtual bool ShouldSerializeKeyIt() {
            
            if (_shouldSerializeKeyIt == true) {
                return true;
            }
            return (_keyIt != tgYesNo.Yes);
            
        }

        public virtual bool ShouldSerializeCOStatus() {
            
            if (_shouldSerializeCOStatus == true) {
                return true;
            }
            return (COStatus != 0);
            
        }

        public virtual bool ShouldSerializeRefDescr() {
            
            if (_shouldSerializeRefDescr == true) {
                return true;
            }
            return (_refDescr != tgRefDescr.Ref);
            
        }

        public virtual bool ShouldSerializeItemElementName() {
            
            if (_shouldSerializeItemElementName == true) {
                return true;
            }
            return (ItemElementName != 0);
            
        }

        public virtual bool ShouldSerializeMarkupType() {
            
            if (_shouldSerializeMarkupType == true) {
                return true;
            }
            return (MarkupType != 0);
            
        }

        public virtual bool ShouldSerializeITMarkup() {
            
            if (_shouldSerializeITMarkup == true) {
                return true;
            }
            return (_iTMarkup != default(decimal));
            
        }

        public virtual bool ShouldSerializeMarkup() {
            
            if (_shouldSerializeMarkup == true) {
                return true;
            }
            return (_markup != default(decimal));
            
        }

        public virtual bool ShouldSerializeDiscountPcnt() {
            
            if (_shouldSerializeDiscountPcnt == true) {
                return true;
            }
            return (_discountPcnt != default(decimal));
            
        }

        public virtual bool ShouldSerializeIT() {
            
            if (_shouldSerializeIT == true) {
                return true;
            }
            return (IT != default(decimal));
            
        }

        public virtual bool ShouldSerializeAlterBidStatus() {
            
            if (_shouldSerializeAlterBidStatus == true) {
                return true;
            }
            return (_alterBidStatus != tgAlterBidStatus.Identical);
            
        }

        public virtual bool ShouldSerializeItem() {
            
            return (Item != null);
            
        }

        public virtual bool ShouldSerializeDescription() {
            
            return (_description != null);
            
        }

        public virtual bool ShouldSerializeALNGroupNo() {
            
            return  !(string.IsNullOrEmpty(ALNGroupNo));
            
        }

        public virtual bool ShouldSerializeALNSerNo() {
            
            return  !(string.IsNullOrEmpty(ALNSerNo));
            
        }

        public virtual bool ShouldSerializeCONo() {
            
            return  !(string.IsNullOrEmpty(CONo));
            
        }

        public virtual bool ShouldSerializeID() {
            
            return  !(string.IsNullOrEmpty(ID));
            
        }

        public virtual bool ShouldSerializeRNoPart() {
            
            return  !(string.IsNullOrEmpty(RNoPart));
            
        }

        public virtual bool ShouldSerializeRNoIndex() {
            
            return  !(string.IsNullOrEmpty(RNoIndex));
            
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgMarkupItem obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgMarkupItem obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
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

        /// <remarks/>
        public static tgMarkupItem Deserialize(System.IO.Stream s) {
            return ((tgMarkupItem)(Serializer.Deserialize(s)));
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupItem));
                }
                return serializer;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgMarkupItem obj, out System.Exception exception) {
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgMarkupItem obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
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
