namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public partial class tgMarkupItem {
        
        private bool _shouldSerializeIT;
        
        private bool _shouldSerializeDiscountPcnt;
        
        private bool _shouldSerializeMarkup;
        
        private bool _shouldSerializeITMarkup;
        
        private bool _shouldSerializeMarkupType;
        
        private bool _shouldSerializeItemElementName;
        
        private bool _shouldSerializeCOStatus;
        
        private bool _shouldSerializeKeyIt;
        
        private bool _shouldSerializeHourIt;
        
        private bool _shouldSerializeNotAppl;
        
        private bool _shouldSerializeProvis;
        
        private bool _shouldSerializeAccepted;

        private string _aLNGroupNo;

        private string _aLNSerNo;

        private tgAccepted? _accepted;

        private tgProvis? _provis;

        private tgYesNo? _notAppl;

        private tgYesNo? _hourIt;

        private tgYesNo? _keyIt;

        private string _cONo;

        private tgCOStatus _cOStatus;

        private tgRefItem _item;

        private ItemChoiceType4 _itemElementName;

        private tgMarkupItemMarkupType _markupType;

        private System.Collections.Generic.List<tgMarkupSubQty> _markupSubQty;

        private decimal? _iTMarkup;

        private decimal? _markup;

        private decimal? _discountPcnt;

        private decimal _it;

        private bool itFieldSpecified;

        private tgDescription _description;

        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;

        private string _id;

        private string _rNoPart;

        private string _rNoIndex;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo {
            get {
                return _aLNGroupNo;
            }
            set {
                _aLNGroupNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo {
            get {
                return _aLNSerNo;
            }
            set {
                _aLNSerNo = value;
            }
        }

        public tgAccepted Accepted
        {
            get
            {
                if (_accepted.HasValue) {
                    return _accepted.Value;
                }
                return tgAccepted.AltAccept;
            }
            set
            {
                _accepted = value;
                _shouldSerializeAccepted = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified {
            get {
                return _accepted.HasValue;
            }
            set {
                if (!value) {
                    _accepted = null;
                }
            }
        }

        public tgProvis Provis
        {
            get
            {
                if (_provis.HasValue) {
                    return _provis.Value;
                }
                return tgProvis.WithoutTotal;
            }
            set
            {
                _provis = value;
                _shouldSerializeProvis = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified {
            get {
                return _provis.HasValue;
            }
            set {
                if (!value) {
                    _provis = null;
                }
            }
        }

        public tgYesNo NotAppl
        {
            get
            {
                if (_notAppl.HasValue) {
                    return _notAppl.Value;
                }
                return tgYesNo.Yes;
            }
            set
            {
                _notAppl = value;
                _shouldSerializeNotAppl = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified {
            get {
                return _notAppl.HasValue;
            }
            set {
                if (!value) {
                    _notAppl = null;
                }
            }
        }

        public tgYesNo HourIt
        {
            get
            {
                if (_hourIt.HasValue) {
                    return _hourIt.Value;
                }
                return tgYesNo.Yes;
            }
            set
            {
                _hourIt = value;
                _shouldSerializeHourIt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified {
            get {
                return _hourIt.HasValue;
            }
            set {
                if (!value) {
                    _hourIt = null;
                }
            }
        }

        public tgYesNo KeyIt
        {
            get
            {
                if (_keyIt.HasValue) {
                    return _keyIt.Value;
                }
                return tgYesNo.Yes;
            }
            set
            {
                _keyIt = value;
                _shouldSerializeKeyIt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified {
            get {
                return _keyIt.HasValue;
            }
            set {
                if (!value) {
                    _keyIt = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo {
            get {
                return _cONo;
            }
            set {
                _cONo = value;
            }
        }

        public tgCOStatus COStatus
        {
            get
            {
                return _cOStatus;
            }
            set
            {
                _cOStatus = value;
                _shouldSerializeCOStatus = true;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElementAttribute("RefRNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public tgRefItem Item {
            get {
                return _item;
            }
            set {
                _item = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName
        {
            get
            {
                return _itemElementName;
            }
            set
            {
                _itemElementName = value;
                _shouldSerializeItemElementName = true;
            }
        }

        public tgMarkupItemMarkupType MarkupType
        {
            get
            {
                return _markupType;
            }
            set
            {
                _markupType = value;
                _shouldSerializeMarkupType = true;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MarkupSubQty")]
        public System.Collections.Generic.List<tgMarkupSubQty> MarkupSubQty {
            get {
                if ((_markupSubQty == null)) {
                    _markupSubQty = new System.Collections.Generic.List<tgMarkupSubQty>();
                }
                return _markupSubQty;
            }
            set {
                _markupSubQty = value;
            }
        }

        public decimal ITMarkup
        {
            get
            {
                if (_iTMarkup.HasValue) {
                    return _iTMarkup.Value;
                }
                return decimal.Zero;
            }
            set
            {
                _iTMarkup = value;
                _shouldSerializeITMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITMarkupSpecified {
            get {
                return _iTMarkup.HasValue;
            }
            set {
                if (!value) {
                    _iTMarkup = null;
                }
            }
        }

        public decimal Markup
        {
            get
            {
                if (_markup.HasValue) {
                    return _markup.Value;
                }
                return decimal.Zero;
            }
            set
            {
                _markup = value;
                _shouldSerializeMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return _markup.HasValue;
            }
            set {
                if (!value) {
                    _markup = null;
                }
            }
        }

        public decimal DiscountPcnt
        {
            get
            {
                if (_discountPcnt.HasValue) {
                    return _discountPcnt.Value;
                }
                return decimal.Zero;
            }
            set
            {
                _discountPcnt = value;
                _shouldSerializeDiscountPcnt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified {
            get {
                return _discountPcnt.HasValue;
            }
            set {
                if (!value) {
                    _discountPcnt = null;
                }
            }
        }

        public decimal IT
        {
            get
            {
                return _it;
            }
            set
            {
                _it = value;
                _shouldSerializeIT = true;
                itFieldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return itFieldSpecified;
            }
            set {
                itFieldSpecified = value;
            }
        }

        public tgDescription Description {
            get {
                if ((_description == null)) {
                    _description = new tgDescription();
                }
                return _description;
            }
            set {
                _description = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign {
            get {
                if ((_ctlgAssign == null)) {
                    _ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return _ctlgAssign;
            }
            set {
                _ctlgAssign = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoPart {
            get {
                return _rNoPart;
            }
            set {
                _rNoPart = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        public string RNoIndex {
            get {
                return _rNoIndex;
            }
            set {
                _rNoIndex = value;
            }
        }

        public virtual bool ShouldSerializeMarkupSubQty() {
            return MarkupSubQty != null && MarkupSubQty.Count > 0;
        }

        public virtual bool ShouldSerializeCtlgAssign() {
            return CtlgAssign != null && CtlgAssign.Count > 0;
        }

        public virtual bool ShouldSerializeAccepted() {
            if (_shouldSerializeAccepted) {
                return true;
            }
            return !(_accepted == tgAccepted.AltAccept) ;
        }

        public virtual bool ShouldSerializeProvis() {
            if (_shouldSerializeProvis) {
                return true;
            }
            return !(_provis == tgProvis.WithoutTotal) ;
        }

        public virtual bool ShouldSerializeNotAppl() {
            if (_shouldSerializeNotAppl) {
                return true;
            }
            return !(_notAppl == tgYesNo.Yes) ;
        }

        public virtual bool ShouldSerializeHourIt() {
            if (_shouldSerializeHourIt) {
                return true;
            }
            return !(_hourIt == tgYesNo.Yes) ;
        }

        public virtual bool ShouldSerializeKeyIt() {
            if (_shouldSerializeKeyIt) {
                return true;
            }
            return !(_keyIt == tgYesNo.Yes) ;
        }

        public virtual bool ShouldSerializeCOStatus() {
            if (_shouldSerializeCOStatus) {
                return true;
            }
            return (_cOStatus != default(tgCOStatus));
        }

        public virtual bool ShouldSerializeItemElementName() {
            if (_shouldSerializeItemElementName) {
                return true;
            }
            return (_itemElementName != ItemChoiceType4.RefPerfNo);
        }

        public virtual bool ShouldSerializeMarkupType() {
            if (_shouldSerializeMarkupType) {
                return true;
            }
            return (_markupType != default(tgMarkupItemMarkupType));
        }

        public virtual bool ShouldSerializeITMarkup() {
            if (_shouldSerializeITMarkup) {
                return true;
            }
            return !(_iTMarkup == 0);
        }

        public virtual bool ShouldSerializeMarkup() {
            if (_shouldSerializeMarkup) {
                return true;
            }
            return !(_markup == 0);
        }

        public virtual bool ShouldSerializeDiscountPcnt() {
            if (_shouldSerializeDiscountPcnt) {
                return true;
            }
            return !(_discountPcnt == 0);
        }

        public virtual bool ShouldSerializeIT() {
            if (_shouldSerializeIT) {
                return true;
            }
            return !(_it == decimal.Zero);
        }

        public virtual bool ShouldSerializeItem() {
            return this._item != null;
        }

        public virtual bool ShouldSerializeDescription() {
            return this._description != null;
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

        public virtual bool ShouldSerializeID() {
            return !string.IsNullOrEmpty(this.ID);
        }

        public virtual bool ShouldSerializeRNoPart() {
            return !string.IsNullOrEmpty(this.RNoPart);
        }

        public virtual bool ShouldSerializeRNoIndex() {
            return !string.IsNullOrEmpty(this.RNoIndex);
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static XmlSerializer Serializer => serializer ?? (serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupItem)));

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                var xmlWriterSettings = new System.Xml.XmlWriterSettings() { Indent = true };
                var xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                streamReader?.Dispose();
                memoryStream?.Dispose();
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
                var xmlReader = System.Xml.XmlReader.Create(stringReader);
                return ((tgMarkupItem)(Serializer.Deserialize(xmlReader)));
            }
            finally {
                stringReader?.Dispose();
            }
        }

        public static tgMarkupItem Deserialize(System.IO.Stream s) {
            return ((tgMarkupItem)(Serializer.Deserialize(s)));
        }

        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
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
                var xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally {
                streamWriter?.Dispose();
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
                var xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally {
                file?.Dispose();
                sr?.Dispose();
            }
        }
    }
}
