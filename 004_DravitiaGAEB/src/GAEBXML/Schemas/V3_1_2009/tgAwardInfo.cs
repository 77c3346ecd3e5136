namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgAwardInfo {

        private System.Nullable<tgAwardInfoCat> catField;

        private System.Nullable<tgAwardInfoSpecialType> specialTypeField;

        private string curField;

        private string curLblField;

        private System.Nullable<System.DateTime> bidDateField;

        private System.DateTime openDateField;

        private System.Nullable<System.DateTime> openTimeField;

        private System.Nullable<System.DateTime> evalEndField;

        private string submLocField;

        private System.Nullable<System.DateTime> cnstStartField;

        private System.Nullable<System.DateTime> cnstEndField;

        private string contrNoField;

        private System.Nullable<System.DateTime> contrDateField;

        private string acceptTypeField;

        private System.Nullable<System.DateTime> acceptDateField;

        private string warrDurField;

        private System.Nullable<tgAwardInfoWarrUnit> warrUnitField;

        private System.Nullable<System.DateTime> warrEndField;

        private System.Nullable<decimal> performPcntField;

        private System.Nullable<decimal> warrantPcntField;

        private System.Collections.Generic.List<tgCOInfo> cOInfoField;

        private bool _shouldSerializeWarrantPcnt;

        private bool _shouldSerializePerformPcnt;

        private bool _shouldSerializeWarrEnd;

        private bool _shouldSerializeWarrUnit;

        private bool _shouldSerializeAcceptDate;

        private bool _shouldSerializeContrDate;

        private bool _shouldSerializeCnstEnd;

        private bool _shouldSerializeCnstStart;

        private bool _shouldSerializeEvalEnd;

        private bool _shouldSerializeOpenTime;

        private bool _shouldSerializeOpenDate;

        private bool _shouldSerializeBidDate;

        private bool _shouldSerializeSpecialType;

        private bool _shouldSerializeCat;

        /// <remarks/>
        public tgAwardInfoCat Cat {
            get {
                if(this.catField.HasValue) {
                    return this.catField.Value;
                } else {
                    return tgAwardInfoCat.OpenProc;
                }
            }
            set {
                this.catField = value;
                this._shouldSerializeCat = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatSpecified {
            get {
                return this.catField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.catField = null;
                }
            }
        }

        /// <remarks/>
        public tgAwardInfoSpecialType SpecialType {
            get {
                if(this.specialTypeField.HasValue) {
                    return this.specialTypeField.Value;
                } else {
                    return tgAwardInfoSpecialType.Maint;
                }
            }
            set {
                this.specialTypeField = value;
                this._shouldSerializeSpecialType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialTypeSpecified {
            get {
                return this.specialTypeField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.specialTypeField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Cur {
            get {
                return this.curField;
            }
            set {
                this.curField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string CurLbl {
            get {
                return this.curLblField;
            }
            set {
                this.curLblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BidDate {
            get {
                if(this.bidDateField.HasValue) {
                    return this.bidDateField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.bidDateField = value;
                this._shouldSerializeBidDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidDateSpecified {
            get {
                return this.bidDateField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.bidDateField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OpenDate {
            get {
                return this.openDateField;
            }
            set {
                this.openDateField = value;
                this._shouldSerializeOpenDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime OpenTime {
            get {
                if(this.openTimeField.HasValue) {
                    return this.openTimeField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.openTimeField = value;
                this._shouldSerializeOpenTime = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenTimeSpecified {
            get {
                return this.openTimeField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.openTimeField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EvalEnd {
            get {
                if(this.evalEndField.HasValue) {
                    return this.evalEndField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.evalEndField = value;
                this._shouldSerializeEvalEnd = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvalEndSpecified {
            get {
                return this.evalEndField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.evalEndField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string SubmLoc {
            get {
                return this.submLocField;
            }
            set {
                this.submLocField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CnstStart {
            get {
                if(this.cnstStartField.HasValue) {
                    return this.cnstStartField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.cnstStartField = value;
                this._shouldSerializeCnstStart = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnstStartSpecified {
            get {
                return this.cnstStartField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.cnstStartField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CnstEnd {
            get {
                if(this.cnstEndField.HasValue) {
                    return this.cnstEndField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.cnstEndField = value;
                this._shouldSerializeCnstEnd = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnstEndSpecified {
            get {
                return this.cnstEndField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.cnstEndField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string ContrNo {
            get {
                return this.contrNoField;
            }
            set {
                this.contrNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ContrDate {
            get {
                if(this.contrDateField.HasValue) {
                    return this.contrDateField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.contrDateField = value;
                this._shouldSerializeContrDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrDateSpecified {
            get {
                return this.contrDateField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.contrDateField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string AcceptType {
            get {
                return this.acceptTypeField;
            }
            set {
                this.acceptTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AcceptDate {
            get {
                if(this.acceptDateField.HasValue) {
                    return this.acceptDateField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.acceptDateField = value;
                this._shouldSerializeAcceptDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptDateSpecified {
            get {
                return this.acceptDateField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.acceptDateField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string WarrDur {
            get {
                return this.warrDurField;
            }
            set {
                this.warrDurField = value;
            }
        }

        /// <remarks/>
        public tgAwardInfoWarrUnit WarrUnit {
            get {
                if(this.warrUnitField.HasValue) {
                    return this.warrUnitField.Value;
                } else {
                    return tgAwardInfoWarrUnit.Years;
                }
            }
            set {
                this.warrUnitField = value;
                this._shouldSerializeWarrUnit = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrUnitSpecified {
            get {
                return this.warrUnitField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.warrUnitField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime WarrEnd {
            get {
                if(this.warrEndField.HasValue) {
                    return this.warrEndField.Value;
                } else {
                    return default(System.DateTime);
                }
            }
            set {
                this.warrEndField = value;
                this._shouldSerializeWarrEnd = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrEndSpecified {
            get {
                return this.warrEndField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.warrEndField = null;
                }
            }
        }

        /// <remarks/>
        public decimal PerformPcnt {
            get {
                if(this.performPcntField.HasValue) {
                    return this.performPcntField.Value;
                } else {
                    return decimal.Zero;
                }
            }
            set {
                this.performPcntField = value;
                this._shouldSerializePerformPcnt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerformPcntSpecified {
            get {
                return this.performPcntField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.performPcntField = null;
                }
            }
        }

        /// <remarks/>
        public decimal WarrantPcnt {
            get {
                if(this.warrantPcntField.HasValue) {
                    return this.warrantPcntField.Value;
                } else {
                    return decimal.Zero;
                }
            }
            set {
                this.warrantPcntField = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrantPcntSpecified {
            get {
                return this.warrantPcntField.HasValue;
            }
            set {
                if ((value == false)) {
                    this.warrantPcntField = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COInfo")]
        public System.Collections.Generic.List<tgCOInfo> COInfo {
            get {
                if ((this.cOInfoField == null)) {
                    this.cOInfoField = new System.Collections.Generic.List<tgCOInfo>();
                }
                return this.cOInfoField;
            }
            set {
                this.cOInfoField = value;
            }
        }

        private tgMaintInfo maintInfoField;

        public tgMaintInfo MaintInfo {
            get {
                if ((this.maintInfoField == null)) {
                    this.maintInfoField = new tgMaintInfo();
                }
                return this.maintInfoField;
            }
            set {
                this.maintInfoField = value;
            }
        }

        private tgMastAgrInfo mastAgrInfoField;

        public tgMastAgrInfo MastAgrInfo {
            get {
                if ((this.mastAgrInfoField == null)) {
                    this.mastAgrInfoField = new tgMastAgrInfo();
                }
                return this.mastAgrInfoField;
            }
            set {
                this.mastAgrInfoField = value;
            }
        }

        private System.Collections.Generic.List<tgCashDiscount> cashDiscountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CashDiscount")]
        public System.Collections.Generic.List<tgCashDiscount> CashDiscount {
            get {
                if ((this.cashDiscountField == null)) {
                    this.cashDiscountField = new System.Collections.Generic.List<tgCashDiscount>();
                }
                return this.cashDiscountField;
            }
            set {
                this.cashDiscountField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgAwardInfo));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeCOInfo() {
            return ((this.COInfo != null) 
                        && (this.COInfo.Count > 0));
        }

        public virtual bool ShouldSerializeCashDiscount() {
            return ((this.CashDiscount != null) 
                        && (this.CashDiscount.Count > 0));
        }

        public virtual bool ShouldSerializeCat() {
            if (this._shouldSerializeCat) {
                return true;
            }
            return (this.catField != tgAwardInfoCat.OpenProc);
        }

        public virtual bool ShouldSerializeSpecialType() {
            if (this._shouldSerializeSpecialType) {
                return true;
            }
            return (this.specialTypeField != tgAwardInfoSpecialType.Maint);
        }

        public virtual bool ShouldSerializeBidDate() {
            if (this._shouldSerializeBidDate) {
                return true;
            }
            return (this.bidDateField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeOpenDate() {
            if (this._shouldSerializeOpenDate) {
                return true;
            }
            return (this.openDateField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeOpenTime() {
            if (this._shouldSerializeOpenTime) {
                return true;
            }
            return (this.openTimeField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeEvalEnd() {
            if (this._shouldSerializeEvalEnd) {
                return true;
            }
            return (this.evalEndField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeCnstStart() {
            if (this._shouldSerializeCnstStart) {
                return true;
            }
            return (this.cnstStartField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeCnstEnd() {
            if (this._shouldSerializeCnstEnd) {
                return true;
            }
            return (this.cnstEndField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeContrDate() {
            if (this._shouldSerializeContrDate) {
                return true;
            }
            return (this.contrDateField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeAcceptDate() {
            if (this._shouldSerializeAcceptDate) {
                return true;
            }
            return (this.acceptDateField != default(System.DateTime));
        }

        public virtual bool ShouldSerializeWarrUnit() {
            if (this._shouldSerializeWarrUnit) {
                return true;
            }
            return (this.warrUnitField != tgAwardInfoWarrUnit.Years);
        }

        public virtual bool ShouldSerializeWarrEnd() {
            if (this._shouldSerializeWarrEnd) {
                return true;
            }
            return (this.warrEndField != default(System.DateTime));
        }

        public virtual bool ShouldSerializePerformPcnt() {
            if (this._shouldSerializePerformPcnt) {
                return true;
            }
            return (this.performPcntField != 0M);
        }

        public virtual bool ShouldSerializeWarrantPcnt() {
            if (this._shouldSerializeWarrantPcnt) {
                return true;
            }
            return (this.warrantPcntField != 0M);
        }

        public virtual bool ShouldSerializeMaintInfo() {
            return (this.maintInfoField != null);
        }

        public virtual bool ShouldSerializeMastAgrInfo() {
            return (this.mastAgrInfoField != null);
        }

        public virtual bool ShouldSerializeCur() {
            return !string.IsNullOrEmpty(this.Cur);
        }

        public virtual bool ShouldSerializeCurLbl() {
            return !string.IsNullOrEmpty(this.CurLbl);
        }

        public virtual bool ShouldSerializeSubmLoc() {
            return !string.IsNullOrEmpty(this.SubmLoc);
        }

        public virtual bool ShouldSerializeContrNo() {
            return !string.IsNullOrEmpty(this.ContrNo);
        }

        public virtual bool ShouldSerializeAcceptType() {
            return !string.IsNullOrEmpty(this.AcceptType);
        }

        public virtual bool ShouldSerializeWarrDur() {
            return !string.IsNullOrEmpty(this.WarrDur);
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

        public static bool Deserialize(string input, out tgAwardInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(tgAwardInfo);
            try {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgAwardInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgAwardInfo Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgAwardInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public static tgAwardInfo Deserialize(System.IO.Stream s) {
            return ((tgAwardInfo)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgAwardInfo obj, out System.Exception exception) {
            exception = null;
            obj = default(tgAwardInfo);
            try {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgAwardInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgAwardInfo LoadFromFile(string fileName) {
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
