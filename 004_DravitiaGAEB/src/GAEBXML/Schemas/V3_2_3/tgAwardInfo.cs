namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3 {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgAwardInfo {
        
        private bool _shouldSerializeWarrUnit;

        private bool _shouldSerializeSpecialType;

        private bool _shouldSerializeCat;

        private bool _shouldSerializeWarrantPcnt;

        private bool _shouldSerializePerformPcnt;

        private bool _shouldSerializeWarrEnd;

        private bool _shouldSerializeAcceptDate;

        private bool _shouldSerializeContrDate;

        private bool _shouldSerializeCnstEnd;

        private bool _shouldSerializeCnstStart;

        private bool _shouldSerializeEvalEnd;

        private bool _shouldSerializeOpenTime;

        private bool _shouldSerializeOpenDate;

        private bool _shouldSerializeBidDate;

        private string _boQID;

        private System.Nullable<tgCat> _cat;

        private System.Nullable<tgSpecialType> _specialType;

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

        private System.Nullable<tgWarrUnit> _warrUnit;

        private System.Nullable<System.DateTime> _warrEnd;

        private System.Nullable<decimal> _performPcnt;

        private System.Nullable<decimal> _warrantPcnt;

        private List<tgCOInfo> _cOInfo;

        private tgMaintInfo _maintInfo;

        private tgMastAgrInfo _mastAgrInfo;

        private List<tgCashDiscount> _cashDiscount;

        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(36)]
        public string BoQID {
            get {
                return this._boQID;
            }
            set {
                this._boQID = value;
            }
        }
        
        /// <remarks/>
        public tgCat Cat {
            get {
                if (this._cat.HasValue) {
                    return this._cat.Value;
                }
                else {
                    return tgCat.OpenProc;
                }
            }
            set {
                this._cat = value;
                _shouldSerializeCat = true;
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
        public tgSpecialType SpecialType {
            get {
                if (this._specialType.HasValue) {
                    return this._specialType.Value;
                }
                else {
                    return tgSpecialType.Maint;
                }
            }
            set {
                this._specialType = value;
                _shouldSerializeSpecialType = true;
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
                if (this._bidDate.HasValue) {
                    return this._bidDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._bidDate = value;
                _shouldSerializeBidDate = true;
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
                _shouldSerializeOpenDate = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime OpenTime {
            get {
                if (this._openTime.HasValue) {
                    return this._openTime.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._openTime = value;
                _shouldSerializeOpenTime = true;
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
                if (this._evalEnd.HasValue) {
                    return this._evalEnd.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._evalEnd = value;
                _shouldSerializeEvalEnd = true;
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
                if (this._cnstStart.HasValue) {
                    return this._cnstStart.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._cnstStart = value;
                _shouldSerializeCnstStart = true;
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
                if (this._cnstEnd.HasValue) {
                    return this._cnstEnd.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._cnstEnd = value;
                _shouldSerializeCnstEnd = true;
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
                if (this._contrDate.HasValue) {
                    return this._contrDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._contrDate = value;
                _shouldSerializeContrDate = true;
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
                if (this._acceptDate.HasValue) {
                    return this._acceptDate.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._acceptDate = value;
                _shouldSerializeAcceptDate = true;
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

        public tgWarrUnit WarrUnit {
            get {
                if (this._warrUnit.HasValue) {
                    return this._warrUnit.Value;
                }
                else {
                    return tgWarrUnit.Years;
                }
            }
            set {
                this._warrUnit = value;
                _shouldSerializeWarrUnit = true;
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
                if (this._warrEnd.HasValue) {
                    return this._warrEnd.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this._warrEnd = value;
                _shouldSerializeWarrEnd = true;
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
                if (this._performPcnt.HasValue) {
                    return this._performPcnt.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._performPcnt = value;
                _shouldSerializePerformPcnt = true;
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
                if (this._warrantPcnt.HasValue) {
                    return this._warrantPcnt.Value;
                }
                else {
                    return 0.0M;
                }
            }
            set {
                this._warrantPcnt = value;
                _shouldSerializeWarrantPcnt = true;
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
        public List<tgCOInfo> COInfo {
            get {
                if ((this._cOInfo == null)) {
                    this._cOInfo = new List<tgCOInfo>();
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
        public List<tgCashDiscount> CashDiscount {
            get {
                if ((this._cashDiscount == null)) {
                    this._cashDiscount = new List<tgCashDiscount>();
                }
                return this._cashDiscount;
            }
            set {
                this._cashDiscount = value;
            }
        }
        
        /// <remarks/>
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAwardInfo));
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
        
        public virtual bool ShouldSerializeBidDate() {
            if (this._shouldSerializeBidDate) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._bidDate;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeOpenDate() {
            if (this._shouldSerializeOpenDate) {
                return true;
            }
            else {
                System.DateTime defaultTestValue = new System.DateTime();
                return (this._openDate != defaultTestValue);
            }
        }
        
        public virtual bool ShouldSerializeOpenTime() {
            if (this._shouldSerializeOpenTime) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._openTime;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeEvalEnd() {
            if (this._shouldSerializeEvalEnd) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._evalEnd;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeCnstStart() {
            if (this._shouldSerializeCnstStart) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._cnstStart;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeCnstEnd() {
            if (this._shouldSerializeCnstEnd) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._cnstEnd;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeContrDate() {
            if (this._shouldSerializeContrDate) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._contrDate;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeAcceptDate() {
            if (this._shouldSerializeAcceptDate) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._acceptDate;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializeWarrEnd() {
            if (this._shouldSerializeWarrEnd) {
                return true;
            }
            else {
                System.Nullable<System.DateTime> testValue = this._warrEnd;
                System.DateTime defaultTestValue = new System.DateTime();
                if ((testValue.HasValue == false)) {
                    return true;
                }
                else {
                    return (testValue.GetValueOrDefault() != defaultTestValue);
                }
            }
        }
        
        public virtual bool ShouldSerializePerformPcnt() {
            if (this._shouldSerializePerformPcnt) {
                return true;
            }
            else {
                System.Nullable<decimal> testValue = this._performPcnt;
                decimal defaultTestValue = 0.0M;
                return (!((testValue.GetValueOrDefault() == defaultTestValue) 
                            && testValue.HasValue));
            }
        }
        
        public virtual bool ShouldSerializeWarrantPcnt() {
            if (this._shouldSerializeWarrantPcnt) {
                return true;
            }
            else {
                System.Nullable<decimal> testValue = this._warrantPcnt;
                decimal defaultTestValue = 0.0M;
                return (!((testValue.GetValueOrDefault() == defaultTestValue) 
                            && testValue.HasValue));
            }
        }
        
        public virtual bool ShouldSerializeCat() {
            if (this._shouldSerializeCat) {
                return true;
            }
            else {
                System.Nullable<tgCat> testValue = this._cat;
                tgCat defaultTestValue = tgCat.OpenProc;
                return (!((testValue.GetValueOrDefault() == defaultTestValue) 
                            && testValue.HasValue));
            }
        }
        
        public virtual bool ShouldSerializeSpecialType() {
            if (this._shouldSerializeSpecialType) {
                return true;
            }
            else {
                System.Nullable<tgSpecialType> testValue = this._specialType;
                tgSpecialType defaultTestValue = tgSpecialType.Maint;
                return (!((testValue.GetValueOrDefault() == defaultTestValue) 
                            && testValue.HasValue));
            }
        }
        
        public virtual bool ShouldSerializeWarrUnit() {
            if (this._shouldSerializeWarrUnit) {
                return true;
            }
            else {
                System.Nullable<tgWarrUnit> testValue = this._warrUnit;
                tgWarrUnit defaultTestValue = tgWarrUnit.Years;
                return (!((testValue.GetValueOrDefault() == defaultTestValue) 
                            && testValue.HasValue));
            }
        }
        
        public virtual bool ShouldSerializeMaintInfo() {
            return (this._maintInfo != null);
        }
        
        public virtual bool ShouldSerializeMastAgrInfo() {
            return (this._mastAgrInfo != null);
        }
        
        public virtual bool ShouldSerializeBoQID() {
            return (string.IsNullOrEmpty(this.BoQID) == false);
        }
        
        public virtual bool ShouldSerializeCur() {
            return (string.IsNullOrEmpty(this.Cur) == false);
        }
        
        public virtual bool ShouldSerializeCurLbl() {
            return (string.IsNullOrEmpty(this.CurLbl) == false);
        }
        
        public virtual bool ShouldSerializeSubmLoc() {
            return (string.IsNullOrEmpty(this.SubmLoc) == false);
        }
        
        public virtual bool ShouldSerializeContrNo() {
            return (string.IsNullOrEmpty(this.ContrNo) == false);
        }
        
        public virtual bool ShouldSerializeAcceptType() {
            return (string.IsNullOrEmpty(this.AcceptType) == false);
        }
        
        public virtual bool ShouldSerializeWarrDur() {
            return (string.IsNullOrEmpty(this.WarrDur) == false);
        }
        
        /// <summary>
        /// Serializes current tgAwardInfo object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgAwardInfo.Serializer.Serialize(xmlWriter, this);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgAwardInfo object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgAwardInfo object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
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
                return ((tgAwardInfo)(tgAwardInfo.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgAwardInfo Deserialize(System.IO.Stream s) {
            return ((tgAwardInfo)(tgAwardInfo.Serializer.Deserialize(s)));
        }
        
        /// <summary>
        /// Serializes current tgAwardInfo object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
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
        
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from file into an tgAwardInfo object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgAwardInfo object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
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
                sr.Close();
                file.Close();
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
