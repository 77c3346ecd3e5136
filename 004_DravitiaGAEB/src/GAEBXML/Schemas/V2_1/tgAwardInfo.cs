using System;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.ComponentModel.DataAnnotations;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgAwardInfo {

        bool _shouldSerializeWarrantPcnt;

        bool _shouldSerializePerformPcnt;

        bool _shouldSerializeWarrEnd;

        bool _shouldSerializeWarrUnit;

        bool _shouldSerializeAcceptDate;

        bool _shouldSerializeContrDate;

        bool _shouldSerializeCnstEnd;

        bool _shouldSerializeCnstStart;

        bool _shouldSerializeEvalEnd;

        bool _shouldSerializeOpenTime;

        bool _shouldSerializeOpenDate;

        bool _shouldSerializeBidDate;

        bool _shouldSerializeSpecialType;

        bool _shouldSerializeCat;

        System.Nullable<tgAwardInfoCat> _cat;

        System.Nullable<tgAwardInfoSpecialType> _specialType;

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

        /// <remarks/>
        public tgAwardInfoCat Cat {
            get {
                if (this._cat.HasValue) {
                    return this._cat.Value;
                }
                else {
                    return tgAwardInfoCat.OpenProc;
                }
            }
            set {
                this._cat = value;
                this._shouldSerializeCat = true;
            }
        }

        [XmlIgnore()]
        public bool CatSpecified {
            get {
                return this._cat.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cat = default(System.Nullable<tgAwardInfoCat>);
                }
            }
        }

        /// <remarks/>
        public tgAwardInfoSpecialType SpecialType {
            get {
                if (this._specialType.HasValue) {
                    return this._specialType.Value;
                }
                else {
                    return tgAwardInfoSpecialType.Maint;
                }
            }
            set {
                this._specialType = value;
                this._shouldSerializeSpecialType = true;
            }
        }

        [XmlIgnore()]
        public bool SpecialTypeSpecified {
            get {
                return this._specialType.HasValue;
            }
            set {
                if ((value == false)) {
                    this._specialType = default(System.Nullable<tgAwardInfoSpecialType>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Cur {
            get {
                return this._cur;
            }
            set {
                this._cur = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string CurLbl {
            get {
                return this._curLbl;
            }
            set {
                this._curLbl = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeBidDate = true;
            }
        }

        [XmlIgnore()]
        public bool BidDateSpecified {
            get {
                return this._bidDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._bidDate = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
        [XmlElement(DataType = "time")]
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
                this._shouldSerializeOpenTime = true;
            }
        }

        [XmlIgnore()]
        public bool OpenTimeSpecified {
            get {
                return this._openTime.HasValue;
            }
            set {
                if ((value == false)) {
                    this._openTime = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeEvalEnd = true;
            }
        }

        [XmlIgnore()]
        public bool EvalEndSpecified {
            get {
                return this._evalEnd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._evalEnd = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string SubmLoc {
            get {
                return this._submLoc;
            }
            set {
                this._submLoc = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeCnstStart = true;
            }
        }

        [XmlIgnore()]
        public bool CnstStartSpecified {
            get {
                return this._cnstStart.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cnstStart = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeCnstEnd = true;
            }
        }

        [XmlIgnore()]
        public bool CnstEndSpecified {
            get {
                return this._cnstEnd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._cnstEnd = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string ContrNo {
            get {
                return this._contrNo;
            }
            set {
                this._contrNo = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeContrDate = true;
            }
        }

        [XmlIgnore()]
        public bool ContrDateSpecified {
            get {
                return this._contrDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._contrDate = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string AcceptType {
            get {
                return this._acceptType;
            }
            set {
                this._acceptType = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeAcceptDate = true;
            }
        }

        [XmlIgnore()]
        public bool AcceptDateSpecified {
            get {
                return this._acceptDate.HasValue;
            }
            set {
                if ((value == false)) {
                    this._acceptDate = default(System.Nullable<System.DateTime>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "nonNegativeInteger")]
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
                if (this._warrUnit.HasValue) {
                    return this._warrUnit.Value;
                }
                else {
                    return tgAwardInfoWarrUnit.Years;
                }
            }
            set {
                this._warrUnit = value;
                this._shouldSerializeWarrUnit = true;
            }
        }

        [XmlIgnore()]
        public bool WarrUnitSpecified {
            get {
                return this._warrUnit.HasValue;
            }
            set {
                if ((value == false)) {
                    this._warrUnit = default(System.Nullable<tgAwardInfoWarrUnit>);
                }
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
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
                this._shouldSerializeWarrEnd = true;
            }
        }

        [XmlIgnore()]
        public bool WarrEndSpecified {
            get {
                return this._warrEnd.HasValue;
            }
            set {
                if ((value == false)) {
                    this._warrEnd = default(System.Nullable<System.DateTime>);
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
                    return 0M;
                }
            }
            set {
                this._performPcnt = value;
                this._shouldSerializePerformPcnt = true;
            }
        }

        [XmlIgnore()]
        public bool PerformPcntSpecified {
            get {
                return this._performPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._performPcnt = default(System.Nullable<decimal>);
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
                    return 0M;
                }
            }
            set {
                this._warrantPcnt = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }

        [XmlIgnore()]
        public bool WarrantPcntSpecified {
            get {
                return this._warrantPcnt.HasValue;
            }
            set {
                if ((value == false)) {
                    this._warrantPcnt = default(System.Nullable<decimal>);
                }
            }
        }

        /// <remarks/>
        [XmlElement("COInfo")]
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

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAwardInfo));
                }
                return serializer;
            }
        }

        ///<remarks/>
        public virtual bool ShouldSerializeCOInfo() {
            return ((this.COInfo != null) 
                        && (this.COInfo.Count > 0));
        }

        ///<remarks/>
        public virtual bool ShouldSerializeCat() {
            if ((this._shouldSerializeCat == true)) {
                return true;
            }
            System.Nullable<tgAwardInfoCat> defaultValue = this._cat;
            return (defaultValue.GetValueOrDefault() != tgAwardInfoCat.OpenProc || defaultValue.HasValue == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeSpecialType() {
            if ((this._shouldSerializeSpecialType == true)) {
                return true;
            }
            System.Nullable<tgAwardInfoSpecialType> defaultValue = this._specialType;
            return (defaultValue.GetValueOrDefault() != tgAwardInfoSpecialType.Maint || defaultValue.HasValue == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeBidDate() {
            if ((this._shouldSerializeBidDate == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._bidDate;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeOpenDate() {
            if ((this._shouldSerializeOpenDate == true)) {
                return true;
            }
            return (this._openDate != default(System.DateTime));
        }

        ///<remarks/>
        public virtual bool ShouldSerializeOpenTime() {
            if ((this._shouldSerializeOpenTime == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._openTime;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeEvalEnd() {
            if ((this._shouldSerializeEvalEnd == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._evalEnd;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeCnstStart() {
            if ((this._shouldSerializeCnstStart == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._cnstStart;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeCnstEnd() {
            if ((this._shouldSerializeCnstEnd == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._cnstEnd;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeContrDate() {
            if ((this._shouldSerializeContrDate == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._contrDate;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeAcceptDate() {
            if ((this._shouldSerializeAcceptDate == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._acceptDate;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeWarrUnit() {
            if ((this._shouldSerializeWarrUnit == true)) {
                return true;
            }
            System.Nullable<tgAwardInfoWarrUnit> defaultValue = this._warrUnit;
            return (defaultValue.GetValueOrDefault() != tgAwardInfoWarrUnit.Years || defaultValue.HasValue == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeWarrEnd() {
            if ((this._shouldSerializeWarrEnd == true)) {
                return true;
            }
            System.Nullable<System.DateTime> defaultValue = this._warrEnd;
            System.DateTime defaultVar;
            defaultVar = default(System.DateTime);
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializePerformPcnt() {
            if ((this._shouldSerializePerformPcnt == true)) {
                return true;
            }
            System.Nullable<decimal> defaultValue = this._performPcnt;
            decimal defaultVar;
            defaultVar = 0M;
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeWarrantPcnt() {
            if ((this._shouldSerializeWarrantPcnt == true)) {
                return true;
            }
            System.Nullable<decimal> defaultValue = this._warrantPcnt;
            decimal defaultVar;
            defaultVar = 0M;
            return (defaultValue.HasValue == false || defaultValue.GetValueOrDefault() != defaultVar);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeMaintInfo() {
            return (this._maintInfo != null);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeMastAgrInfo() {
            return (this._mastAgrInfo != null);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeCur() {
            return (string.IsNullOrEmpty(this.Cur) == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeCurLbl() {
            return (string.IsNullOrEmpty(this.CurLbl) == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeSubmLoc() {
            return (string.IsNullOrEmpty(this.SubmLoc) == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeContrNo() {
            return (string.IsNullOrEmpty(this.ContrNo) == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeAcceptType() {
            return (string.IsNullOrEmpty(this.AcceptType) == false);
        }

        ///<remarks/>
        public virtual bool ShouldSerializeWarrDur() {
            return (string.IsNullOrEmpty(this.WarrDur) == false);
        }

        ///<remarks/>
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgAwardInfo.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                var xmlString = streamReader.ReadToEnd();
                return xmlString;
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

        ///<remarks/>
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
                return ((tgAwardInfo)(tgAwardInfo.Serializer.Deserialize(XmlReader.Create(stringReader))));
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

        ///<remarks/>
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

        ///<remarks/>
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

        ///<remarks/>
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
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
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
