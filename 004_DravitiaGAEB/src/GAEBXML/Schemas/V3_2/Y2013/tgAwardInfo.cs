namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Schema;
    using System.Xml;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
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
        
        private System.Collections.Generic.List<tgCOInfo> _cOInfo;
        
        private tgMaintInfo _maintInfo;
        
        private tgMastAgrInfo _mastAgrInfo;
        
        private System.Collections.Generic.List<tgCashDiscount> _cashDiscount;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [StringLength(36)]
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
                if ((this._cat.HasValue == true)) {
                    return this._cat.Value;
                }
                else {
                    return tgCat.OpenProc;
                }
            }
            set {
                this._cat = value;
                this._shouldSerializeCat = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                if ((this._specialType.HasValue == true)) {
                    return this._specialType.Value;
                }
                else {
                    return tgSpecialType.Maint;
                }
            }
            set {
                this._specialType = value;
                this._shouldSerializeSpecialType = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        [StringLength(4)]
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
        [StringLength(50)]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._bidDate = value;
                this._shouldSerializeBidDate = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._openTime = value;
                this._shouldSerializeOpenTime = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._evalEnd = value;
                this._shouldSerializeEvalEnd = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        [StringLength(60)]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._cnstStart = value;
                this._shouldSerializeCnstStart = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._cnstEnd = value;
                this._shouldSerializeCnstEnd = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        [StringLength(20)]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._contrDate = value;
                this._shouldSerializeContrDate = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        [StringLength(60)]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._acceptDate = value;
                this._shouldSerializeAcceptDate = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                if ((this._warrUnit.HasValue == true)) {
                    return this._warrUnit.Value;
                }
                else {
                    return tgWarrUnit.Years;
                }
            }
            set {
                this._warrUnit = value;
                this._shouldSerializeWarrUnit = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                else {
                    return new DateTime();
                }
            }
            set {
                this._warrEnd = value;
                this._shouldSerializeWarrEnd = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                else {
                    return 0.0M;
                }
            }
            set {
                this._performPcnt = value;
                this._shouldSerializePerformPcnt = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
                else {
                    return 0.0M;
                }
            }
            set {
                this._warrantPcnt = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        public virtual bool ShouldSerializeBidDate() {
            if ((this._shouldSerializeBidDate == true)) {
                return true;
            }
            return ((this._bidDate.GetValueOrDefault() != new DateTime()) 
                        || (this._bidDate.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeOpenDate() {
            if ((this._shouldSerializeOpenDate == true)) {
                return true;
            }
            return (this._openDate != new DateTime());
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeOpenTime() {
            if ((this._shouldSerializeOpenTime == true)) {
                return true;
            }
            return ((this._openTime.GetValueOrDefault() != new DateTime()) 
                        || (this._openTime.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeEvalEnd() {
            if ((this._shouldSerializeEvalEnd == true)) {
                return true;
            }
            return ((this._evalEnd.GetValueOrDefault() != new DateTime()) 
                        || (this._evalEnd.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCnstStart() {
            if ((this._shouldSerializeCnstStart == true)) {
                return true;
            }
            return ((this._cnstStart.GetValueOrDefault() != new DateTime()) 
                        || (this._cnstStart.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCnstEnd() {
            if ((this._shouldSerializeCnstEnd == true)) {
                return true;
            }
            return ((this._cnstEnd.GetValueOrDefault() != new DateTime()) 
                        || (this._cnstEnd.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeContrDate() {
            if ((this._shouldSerializeContrDate == true)) {
                return true;
            }
            return ((this._contrDate.GetValueOrDefault() != new DateTime()) 
                        || (this._contrDate.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAcceptDate() {
            if ((this._shouldSerializeAcceptDate == true)) {
                return true;
            }
            return ((this._acceptDate.GetValueOrDefault() != new DateTime()) 
                        || (this._acceptDate.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrEnd() {
            if ((this._shouldSerializeWarrEnd == true)) {
                return true;
            }
            return ((this._warrEnd.GetValueOrDefault() != new DateTime()) 
                        || (this._warrEnd.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePerformPcnt() {
            if ((this._shouldSerializePerformPcnt == true)) {
                return true;
            }
            return ((this._performPcnt.GetValueOrDefault() != 0M) 
                        || (this._performPcnt.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrantPcnt() {
            if ((this._shouldSerializeWarrantPcnt == true)) {
                return true;
            }
            return ((this._warrantPcnt.GetValueOrDefault() != 0M) 
                        || (this._warrantPcnt.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCat() {
            if ((this._shouldSerializeCat == true)) {
                return true;
            }
            return ((this._cat.GetValueOrDefault() != tgCat.OpenProc) 
                        || (this._cat.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSpecialType() {
            if ((this._shouldSerializeSpecialType == true)) {
                return true;
            }
            return ((this._specialType.GetValueOrDefault() != tgSpecialType.Maint) 
                        || (this._specialType.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrUnit() {
            if ((this._shouldSerializeWarrUnit == true)) {
                return true;
            }
            return ((this._warrUnit.GetValueOrDefault() != tgWarrUnit.Years) 
                        || (this._warrUnit.HasValue == false));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMaintInfo() {
            return (this._maintInfo != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMastAgrInfo() {
            return (this._mastAgrInfo != null);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBoQID() {
            return System.String.IsNullOrEmpty(this.BoQID) == false;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCur() {
            return System.String.IsNullOrEmpty(this.Cur) == false;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCurLbl() {
            return System.String.IsNullOrEmpty(this.CurLbl) == false;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeSubmLoc() {
            return System.String.IsNullOrEmpty(this.SubmLoc) == false;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeContrNo() {
            return System.String.IsNullOrEmpty(this.ContrNo) == false;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAcceptType() {
            return System.String.IsNullOrEmpty(this.AcceptType) == false;
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeWarrDur() {
            return System.String.IsNullOrEmpty(this.WarrDur) == false;
        }
        
        /// <remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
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
        
        public static bool Deserialize(string input, out tgAwardInfo obj) {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgAwardInfo Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgAwardInfo)(Serializer.Deserialize(XmlReader.Create(stringReader))));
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = Serialize();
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
