namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgMarkupItem {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get { return this._aLNGroupNo; }
            set { this._aLNGroupNo = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo {
            get { return this._aLNSerNo; }
            set { this._aLNSerNo = value; }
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
                _shouldSerializeAccepted = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified {
            get {
                return this._accepted.HasValue;
            }
            set {
                if ((value == false)) {
                    this._accepted = null;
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
                _shouldSerializeProvis = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified {
            get {
                return this._provis.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provis = null;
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
                _shouldSerializeProvisAccpt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified {
            get {
                return this._provisAccpt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._provisAccpt = null;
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
                _shouldSerializeNotAppl = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified {
            get {
                return this._notAppl.HasValue;
            }
            set {
                if ((value == false)) {
                    this._notAppl = null;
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
                _shouldSerializeHourIt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified {
            get {
                return this._hourIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._hourIt = null;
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
                _shouldSerializeKeyIt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified {
            get {
                return this._keyIt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._keyIt = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get { return this._cONo; }
            set { this._cONo = value; }
        }

        public tgCOStatus COStatus {
            get { return this._cOStatus; }
            set {
                this._cOStatus = value;
                _shouldSerializeCOStatus = true;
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
                _shouldSerializeRefDescr = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified {
            get {
                return this._refDescr.HasValue;
            }
            set {
                if ((value == false)) {
                    this._refDescr = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute(nameof(ItemElementName))]
        public tgRefItem Item {
            get { return this._item; }
            set { this._item = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2 ItemElementName {
            get { return this._itemElementName; }
            set {
                this._itemElementName = value;
                _shouldSerializeItemElementName = true;
            }
        }

        public tgMarkupType MarkupType {
            get {
                if ((this._markupType.HasValue == true)) {
                    return this._markupType.Value;
                }
                else {
                    return tgMarkupType.IdentAsMark;
                }
            }
            set {
                this._markupType = value;
                _shouldSerializeMarkupType = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupTypeSpecified {
            get {
                return this._markupType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markupType = null;
                }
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
            set { this._markupSubQty = value; }
        }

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
                _shouldSerializeITMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITMarkupSpecified {
            get {
                return this._iTMarkup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._iTMarkup = null;
                }
            }
        }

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
                _shouldSerializeMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return this._markup.HasValue;
            }
            set {
                if ((value == false)) {
                    this._markup = null;
                }
            }
        }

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
                _shouldSerializeDiscountPcnt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return this._discountPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._discountPcnt = null;
                }
            }
        }

        public decimal IT {
            get { return this._it; }
            set {
                this._it = value;
                _shouldSerializeIT = true;
                itFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get { return this.itFieldSpecified; }
            set { this.itFieldSpecified = value; }
        }

        public tgDescription Description {
            get {
                if ((this._description == null)) {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set { this._description = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
            get {
                if ((this._ctlgAssign == null)) {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set { this._ctlgAssign = value; }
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
                _shouldSerializeAlterBidStatus = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlterBidStatusSpecified {
            get {
                return this._alterBidStatus.HasValue;
            }
            set {
                if ((value == false)) {
                    this._alterBidStatus = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CheckNote")]
        public System.Collections.Generic.List<tgCheckNote> CheckNote {
            get {
                if ((this._checkNote == null)) {
                    this._checkNote = new System.Collections.Generic.List<tgCheckNote>();
                }
                return this._checkNote;
            }
            set { this._checkNote = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get { return this._id; }
            set { this._id = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get { return this._rNoPart; }
            set { this._rNoPart = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpression("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        public string RNoIndex {
            get { return this._rNoIndex; }
            set { this._rNoIndex = value; }
        }

        private string _aLNGroupNo;
        private string _aLNSerNo;
        private System.Nullable<tgAccepted> _accepted;
        private System.Nullable<tgProvis> _provis;
        private System.Nullable<tgYesNo> _provisAccpt;
        private System.Nullable<tgYesNo> _notAppl;
        private System.Nullable<tgYesNo> _hourIt;
        private System.Nullable<tgYesNo> _keyIt;
        private string _cONo;
        private tgCOStatus _cOStatus;
        private System.Nullable<tgRefDescr> _refDescr;
        private tgRefItem _item;
        private ItemChoiceType2 _itemElementName;
        private System.Nullable<tgMarkupType> _markupType;
        private System.Collections.Generic.List<tgMarkupSubQty> _markupSubQty;
        private System.Nullable<decimal> _iTMarkup;
        private System.Nullable<decimal> _markup;
        private System.Nullable<decimal> _discountPcnt;
        private decimal _it;
        private bool itFieldSpecified;
        private tgDescription _description;
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        private System.Nullable<tgAlterBidStatus> _alterBidStatus;
        private System.Collections.Generic.List<tgCheckNote> _checkNote;
        private string _id;
        private string _rNoPart;
        private string _rNoIndex;
        private bool _shouldSerializeAlterBidStatus;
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
        private bool _shouldSerializeIT;
        private bool _shouldSerializeDiscountPcnt;
        private bool _shouldSerializeMarkup;
        private bool _shouldSerializeITMarkup;

        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupItem));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkupSubQty() {
            return (this.MarkupSubQty != null && this.MarkupSubQty.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCtlgAssign() {
            return (this.CtlgAssign != null && this.CtlgAssign.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCheckNote() {
            return (this.CheckNote != null && this.CheckNote.Count > 0);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeITMarkup() {
            if ((this._shouldSerializeITMarkup == true)) {
                return true;
            }
            if ((this._iTMarkup == (decimal)0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkup() {
            if ((this._shouldSerializeMarkup == true)) {
                return true;
            }
            if ((this._markup == (decimal)0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDiscountPcnt() {
            if ((this._shouldSerializeDiscountPcnt == true)) {
                return true;
            }
            if ((this._discountPcnt == (decimal)0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeIT() {
            if ((this._shouldSerializeIT == true)) {
                return true;
            }
            if ((this._it == (decimal)0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAccepted() {
            if ((this._shouldSerializeAccepted == true)) {
                return true;
            }
            if ((this._accepted == (tgAccepted.AltAccept))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvis() {
            if ((this._shouldSerializeProvis == true)) {
                return true;
            }
            if ((this._provis == (tgProvis.WithoutTotal))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProvisAccpt() {
            if ((this._shouldSerializeProvisAccpt == true)) {
                return true;
            }
            if ((this._provisAccpt == (tgYesNo.Yes))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotAppl() {
            if ((this._shouldSerializeNotAppl == true)) {
                return true;
            }
            if ((this._notAppl == (tgYesNo.Yes))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeHourIt() {
            if ((this._shouldSerializeHourIt == true)) {
                return true;
            }
            if ((this._hourIt == (tgYesNo.Yes))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeKeyIt() {
            if ((this._shouldSerializeKeyIt == true)) {
                return true;
            }
            if ((this._keyIt == (tgYesNo.Yes))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCOStatus() {
            if ((this._shouldSerializeCOStatus == true)) {
                return true;
            }
            if ((this._cOStatus == 0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRefDescr() {
            if ((this._shouldSerializeRefDescr == true)) {
                return true;
            }
            if ((this._refDescr == (tgRefDescr.Ref))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItemElementName() {
            if ((this._shouldSerializeItemElementName == true)) {
                return true;
            }
            if ((this._itemElementName == 0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeMarkupType() {
            if ((this._shouldSerializeMarkupType == true)) {
                return true;
            }
            if ((this._markupType == (tgMarkupType.IdentAsMark))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAlterBidStatus() {
            if ((this._shouldSerializeAlterBidStatus == true)) {
                return true;
            }
            if ((this._alterBidStatus == (tgAlterBidStatus.Identical))) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDescription() {
            return (this._description != null);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNGroupNo() {
            return (!(string.IsNullOrEmpty(this.ALNGroupNo)) 
                        && (this.ALNGroupNo != null));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeALNSerNo() {
            return (!(string.IsNullOrEmpty(this.ALNSerNo)) 
                        && (this.ALNSerNo != null));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCONo() {
            return (!(string.IsNullOrEmpty(this.CONo)) 
                        && (this.CONo != null));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeID() {
            return (!(string.IsNullOrEmpty(this.ID)) 
                        && (this.ID != null));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoPart() {
            return (!(string.IsNullOrEmpty(this.RNoPart)) 
                        && (this.RNoPart != null));
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRNoIndex() {
            return (!(string.IsNullOrEmpty(this.RNoIndex)) 
                        && (this.RNoIndex != null));
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgMarkupItem.Serializer.Serialize(xmlWriter, this);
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
                return ((tgMarkupItem)(tgMarkupItem.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgMarkupItem Deserialize(System.IO.Stream s) {
            return ((tgMarkupItem)(tgMarkupItem.Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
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

        /// <remarks/>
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
            System.IO.StreamReader streamReader = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                streamReader = new System.IO.StreamReader(file);
                string xmlString = streamReader.ReadToEnd();
                streamReader.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgMarkupSubQty {
        public tgRefItem RefItem {
            get {
                if ((this._refItem == null)) {
                    this._refItem = new tgRefItem();
                }
                return this._refItem;
            }
            set { this._refItem = value; }
        }

        public decimal SubQty {
            get {
                if ((this._subQty.HasValue == true)) {
                    return this._subQty.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._subQty = value;
                _shouldSerializeSubQty = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubQtySpecified {
            get {
                return this._subQty.HasValue;
            }
            set {
                if ((value == false)) {
                    this._subQty = null;
                }
            }
        }

        private tgRefItem _refItem;
        private System.Nullable<decimal> _subQty;
        private bool _shouldSerializeSubQty;

        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupSubQty));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeSubQty() {
            if ((this._shouldSerializeSubQty == true)) {
                return true;
            }
            if ((this._subQty == (decimal)0)) {
                return false;
            }
            return true;
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRefItem() {
            return (this._refItem != null);
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgMarkupSubQty.Serializer.Serialize(xmlWriter, this);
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
        public static bool Deserialize(string input, out tgMarkupSubQty obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgMarkupSubQty obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgMarkupSubQty Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMarkupSubQty)(tgMarkupSubQty.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgMarkupSubQty Deserialize(System.IO.Stream s) {
            return ((tgMarkupSubQty)(tgMarkupSubQty.Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgMarkupSubQty obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgMarkupSubQty obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgMarkupSubQty LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader streamReader = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                streamReader = new System.IO.StreamReader(file);
                string xmlString = streamReader.ReadToEnd();
                streamReader.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgMastAgrItems {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HourItem", typeof(tgHourItem))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItemCTR", typeof(tgMarkupItemCTR))]
        [System.Xml.Serialization.XmlElementAttribute("MarkupItemOWN", typeof(tgMarkupItemOWN))]
        [System.Xml.Serialization.XmlElementAttribute("MaterialItem", typeof(tgMaterialItem))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set { this._items = value; }
        }

        private System.Collections.Generic.List<object> _items;

        private static System.Xml.Serialization.XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMastAgrItems));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeItems() {
            return (this.Items != null && this.Items.Count > 0);
        }

        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgMastAgrItems.Serializer.Serialize(xmlWriter, this);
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
        public static bool Deserialize(string input, out tgMastAgrItems obj, out System.Exception exception) {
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

        public static bool Deserialize(string input, out tgMastAgrItems obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgMastAgrItems Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgMastAgrItems)(tgMastAgrItems.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgMastAgrItems Deserialize(System.IO.Stream s) {
            return ((tgMastAgrItems)(tgMastAgrItems.Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgMastAgrItems obj, out System.Exception exception) {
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

        public static bool LoadFromFile(string fileName, out tgMastAgrItems obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgMastAgrItems LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader streamReader = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                streamReader = new System.IO.StreamReader(file);
                string xmlString = streamReader.ReadToEnd();
                streamReader.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
            }
        }
    }
}
