using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2007 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public partial class tgAwardInfo {
        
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
        
        private System.Nullable<tgAwardInfoCat> _cat;
        
        private System.Nullable<tgAwardInfoSpecialType> _specialType;
        
        private string _cur;
        
        private string _curLbl;
        
        private System.Nullable<System.DateTime> _bidDate;
        
        private System.DateTime _openDate;
        
        private System.Nullable<System.DateTime> _openTime;
        
        private System.Nullable<System.DateTime> _evalEnd;
        
        private string _submLoc;
        
        private System.Nullable<System.DateTime> _cnstStart;
        
        private System.Nullable<System.DateTime> _cnstEnd;
        
        private string _contrNo;
        
        private System.Nullable<System.DateTime> _contrDate;
        
        private string _acceptType;
        
        private System.Nullable<System.DateTime> _acceptDate;
        
        private string _warrDur;

        private System.Nullable<tgAwardInfoWarrUnit> _warrUnit;

        private System.Nullable<System.DateTime> _warrEnd;

        private System.Nullable<decimal> _performPcnt;
        
        private System.Nullable<decimal> _warrantPcnt;
        
        private System.Collections.Generic.List<tgCOInfo> _cOInfo;
        
        private tgMaintInfo _maintInfo;
        
        private tgMastAgrInfo _mastAgrInfo;
        
        private System.Collections.Generic.List<tgCashDiscount> _cashDiscount;

        private static System.Xml.Serialization.XmlSerializer serializer;

        /// <remarks/>
        public tgAwardInfoCat Cat {
            get {
                if ((this._cat.HasValue == true)) {
                    return this._cat.Value;
                }
                return tgAwardInfoCat.OpenProc;
            }
            set {
                this._cat = value;
                this._shouldSerializeCat = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatSpecified {
            get {
                return this._cat.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cat = null;
                }
            }
        }
        
        /// <remarks/>
        public tgAwardInfoSpecialType SpecialType {
            get {
                if ((this._specialType.HasValue == true)) {
                    return this._specialType.Value;
                }
                return tgAwardInfoSpecialType.Maint;
            }
            set {
                this._specialType = value;
                this._shouldSerializeSpecialType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialTypeSpecified {
            get {
                return this._specialType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._specialType = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string Cur {
            get {
                return this._cur;
            }
            set {
                this._cur = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CurLbl {
            get {
                return this._curLbl;
            }
            set {
                this._curLbl = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BidDate {
            get {
                if ((this._bidDate.HasValue == true)) {
                    return this._bidDate.Value;
                }
                return new System.DateTime();
            }
            set {
                this._bidDate = value;
                this._shouldSerializeBidDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidDateSpecified {
            get {
                return this._bidDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidDate = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OpenDate {
            get {
                return this._openDate;
            }
            set {
                this._openDate = value;
                this._shouldSerializeOpenDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime OpenTime {
            get {
                if ((this._openTime.HasValue == true)) {
                    return this._openTime.Value;
                }
                return new System.DateTime();
            }
            set {
                this._openTime = value;
                this._shouldSerializeOpenTime = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenTimeSpecified {
            get {
                return this._openTime.HasValue;
            }
            set {
                if ((value == false)) {
                    this._openTime = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EvalEnd {
            get {
                if ((this._evalEnd.HasValue == true)) {
                    return this._evalEnd.Value;
                }
                return new System.DateTime();
            }
            set {
                this._evalEnd = value;
                this._shouldSerializeEvalEnd = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvalEndSpecified {
            get {
                return this._evalEnd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._evalEnd = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string SubmLoc {
            get {
                return this._submLoc;
            }
            set {
                this._submLoc = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CnstStart {
            get {
                if ((this._cnstStart.HasValue == true)) {
                    return this._cnstStart.Value;
                }
                return new System.DateTime();
            }
            set {
                this._cnstStart = value;
                this._shouldSerializeCnstStart = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnstStartSpecified {
            get {
                return this._cnstStart.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cnstStart = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CnstEnd {
            get {
                if ((this._cnstEnd.HasValue == true)) {
                    return this._cnstEnd.Value;
                }
                return new System.DateTime();
            }
            set {
                this._cnstEnd = value;
                this._shouldSerializeCnstEnd = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnstEndSpecified {
            get {
                return this._cnstEnd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cnstEnd = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string ContrNo {
            get {
                return this._contrNo;
            }
            set {
                this._contrNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ContrDate {
            get {
                if ((this._contrDate.HasValue == true)) {
                    return this._contrDate.Value;
                }
                return new System.DateTime();
            }
            set {
                this._contrDate = value;
                this._shouldSerializeContrDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrDateSpecified {
            get {
                return this._contrDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._contrDate = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string AcceptType {
            get {
                return this._acceptType;
            }
            set {
                this._acceptType = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AcceptDate {
            get {
                if ((this._acceptDate.HasValue == true)) {
                    return this._acceptDate.Value;
                }
                return new System.DateTime();
            }
            set {
                this._acceptDate = value;
                this._shouldSerializeAcceptDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptDateSpecified {
            get {
                return this._acceptDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._acceptDate = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string WarrDur {
            get {
                return this._warrDur;
            }
            set {
                this._warrDur = value;
            }
        }

        /// <remarks/>
        public tgAwardInfoWarrUnit WarrUnit {
            get {
                if ((this._warrUnit.HasValue == true)) {
                    return this._warrUnit.Value;
                }
                return tgAwardInfoWarrUnit.Years;
            }
            set {
                this._warrUnit = value;
                this._shouldSerializeWarrUnit = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrUnitSpecified {
            get {
                return this._warrUnit.HasValue;
            }
            set {
                if ((value == false)) {
                    this._warrUnit = null;
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime WarrEnd {
            get {
                if ((this._warrEnd.HasValue == true)) {
                    return this._warrEnd.Value;
                }
                return new System.DateTime();
            }
            set {
                this._warrEnd = value;
                this._shouldSerializeWarrEnd = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrEndSpecified {
            get {
                return this._warrEnd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._warrEnd = null;
                }
            }
        }

        /// <remarks/>
        public decimal PerformPcnt {
            get {
                if ((this._performPcnt.HasValue == true)) {
                    return this._performPcnt.Value;
                }
                return ((decimal)(0.0M));
            }
            set {
                this._performPcnt = value;
                this._shouldSerializePerformPcnt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerformPcntSpecified {
            get {
                return this._performPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._performPcnt = null;
                }
            }
        }
        
        /// <remarks/>
        public decimal WarrantPcnt {
            get {
                if ((this._warrantPcnt.HasValue == true)) {
                    return this._warrantPcnt.Value;
                }
                return ((decimal)(0.0M));
            }
            set {
                this._warrantPcnt = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrantPcntSpecified {
            get {
                return this._warrantPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._warrantPcnt = null;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COInfo")]
        public System.Collections.Generic.List<tgCOInfo> COInfo {
            get {
                if ((this._cOInfo == null)) {
                    this._cOInfo = new System.Collections.Generic.List<tgCOInfo>();
                }
                return this._cOInfo;
            }
            set {
                this._cOInfo = value;
            }
        }
        
        /// <remarks/>
        public tgMaintInfo MaintInfo {
            get {
                if ((this._maintInfo == null)) {
                    this._maintInfo = new tgMaintInfo();
                }
                return this._maintInfo;
            }
            set {
                this._maintInfo = value;
            }
        }
        
        /// <remarks/>
        public tgMastAgrInfo MastAgrInfo {
            get {
                if ((this._mastAgrInfo == null)) {
                    this._mastAgrInfo = new tgMastAgrInfo();
                }
                return this._mastAgrInfo;
            }
            set {
                this._mastAgrInfo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CashDiscount")]
        public System.Collections.Generic.List<tgCashDiscount> CashDiscount {
            get {
                if ((this._cashDiscount == null)) {
                    this._cashDiscount = new System.Collections.Generic.List<tgCashDiscount>();
                }
                return this._cashDiscount;
            }
            set {
                this._cashDiscount = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAwardInfo));
                }
                return serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCOInfo() {
            return ((this.COInfo != null) 
                        && (this.COInfo.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCashDiscount() {
            return ((this.CashDiscount != null) 
                        && (this.CashDiscount.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCat() {
            if (this._shouldSerializeCat) {
                return true;
            }
            if ((this._cat.HasValue == false)) {
                return true;
            }
            return (this._cat.Value != tgAwardInfoCat.OpenProc);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSpecialType() {
            if (this._shouldSerializeSpecialType) {
                return true;
            }
            if ((this._specialType.HasValue == false)) {
                return true;
            }
            return (this._specialType.Value != tgAwardInfoSpecialType.Maint);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBidDate() {
            if (this._shouldSerializeBidDate) {
                return true;
            }
            if ((this._bidDate.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._bidDate.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeOpenDate() {
            if (this._shouldSerializeOpenDate) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._openDate == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeOpenTime() {
            if (this._shouldSerializeOpenTime) {
                return true;
            }
            if ((this._openTime.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._openTime.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeEvalEnd() {
            if (this._shouldSerializeEvalEnd) {
                return true;
            }
            if ((this._evalEnd.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._evalEnd.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCnstStart() {
            if (this._shouldSerializeCnstStart) {
                return true;
            }
            if ((this._cnstStart.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._cnstStart.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCnstEnd() {
            if (this._shouldSerializeCnstEnd) {
                return true;
            }
            if ((this._cnstEnd.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._cnstEnd.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeContrDate() {
            if (this._shouldSerializeContrDate) {
                return true;
            }
            if ((this._contrDate.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._contrDate.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAcceptDate() {
            if (this._shouldSerializeAcceptDate) {
                return true;
            }
            if ((this._acceptDate.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._acceptDate.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrUnit() {
            if (this._shouldSerializeWarrUnit) {
                return true;
            }
            if ((this._warrUnit.HasValue == false)) {
                return true;
            }
            return (this._warrUnit.Value != tgAwardInfoWarrUnit.Years);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrEnd() {
            if (this._shouldSerializeWarrEnd) {
                return true;
            }
            if ((this._warrEnd.HasValue == false)) {
                return true;
            }
            System.DateTime defaultValue = new System.DateTime();
            if ((this._warrEnd.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePerformPcnt() {
            if (this._shouldSerializePerformPcnt) {
                return true;
            }
            if ((this._performPcnt.HasValue == false)) {
                return true;
            }
            decimal defaultValue = ((decimal)(0.0M));
            if ((this._performPcnt.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrantPcnt() {
            if (this._shouldSerializeWarrantPcnt) {
                return true;
            }
            if ((this._warrantPcnt.HasValue == false)) {
                return true;
            }
            decimal defaultValue = ((decimal)(0.0M));
            if ((this._warrantPcnt.Value == defaultValue)) {
                return false;
            }
            return true;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMaintInfo() {
            return (null != this._maintInfo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMastAgrInfo() {
            return (null != this._mastAgrInfo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCur() {
            return !string.IsNullOrEmpty(this.Cur);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCurLbl() {
            return !string.IsNullOrEmpty(this.CurLbl);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSubmLoc() {
            return !string.IsNullOrEmpty(this.SubmLoc);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeContrNo() {
            return !string.IsNullOrEmpty(this.ContrNo);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAcceptType() {
            return !string.IsNullOrEmpty(this.AcceptType);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrDur() {
            return !string.IsNullOrEmpty(this.WarrDur);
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
        public static bool Deserialize(string input, out tgAwardInfo obj, out System.Exception exception) {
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
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgAwardInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public static tgAwardInfo Deserialize(System.IO.Stream s) {
            return ((tgAwardInfo)(Serializer.Deserialize(s)));
        }
        
        /// <remarks/>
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
        public static bool LoadFromFile(string fileName, out tgAwardInfo obj, out System.Exception exception) {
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
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgAwardInfo obj) {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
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
