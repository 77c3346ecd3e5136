namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0 {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgAwardInfo {
        
        private System.Nullable<tgAwardInfoCat> _cat;
        
        private bool _shouldSerializeCat;
        
        private System.Nullable<tgAwardInfoSpecialType> _specialType;
        
        private bool _shouldSerializeSpecialType;
        
        private string _cur;
        
        private string _curLbl;
        
        private System.Nullable<System.DateTime> _bidDate;
        
        private bool _shouldSerializeBidDate;
        
        private System.DateTime _openDate;
        
        private bool _shouldSerializeOpenDate;
        
        private System.Nullable<System.DateTime> _openTime;
        
        private bool _shouldSerializeOpenTime;
        
        private System.Nullable<System.DateTime> _evalEnd;
        
        private bool _shouldSerializeEvalEnd;
        
        private string _submLoc;
        
        private System.Nullable<System.DateTime> _cnstStart;
        
        private bool _shouldSerializeCnstStart;
        
        private System.Nullable<System.DateTime> _cnstEnd;
        
        private bool _shouldSerializeCnstEnd;
        
        private string _contrNo;
        
        private System.Nullable<System.DateTime> _contrDate;
        
        private bool _shouldSerializeContrDate;
        
        private string _acceptType;
        
        private System.Nullable<System.DateTime> _acceptDate;
        
        private bool _shouldSerializeAcceptDate;
        
        private string _warrDur;
        
        private System.Nullable<tgAwardInfoWarrUnit> _warrUnit;
        
        private bool _shouldSerializeWarrUnit;
        
        private System.Nullable<System.DateTime> _warrEnd;
        
        private bool _shouldSerializeWarrEnd;
        
        private System.Nullable<decimal> _performPcnt;
        
        private bool _shouldSerializePerformPcnt;
        
        private System.Nullable<decimal> _warrantPcnt;
        
        private bool _shouldSerializeWarrantPcnt;
        
        private List<tgCOInfo> _cOInfo;
        
        private tgMaintInfo _maintInfo;
        
        private tgMastAgrInfo _mastAgrInfo;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CatSpecified {
            get {
                return this._cat.HasValue;
            }
            set {
                if (value == false) {
                    this._cat = null;
                }
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialTypeSpecified {
            get {
                return this._specialType.HasValue;
            }
            set {
                if (value == false) {
                    this._specialType = null;
                }
            }
        }
        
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
                this._shouldSerializeBidDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BidDateSpecified {
            get {
                return this._bidDate.HasValue;
            }
            set {
                if (value == false) {
                    this._bidDate = null;
                }
            }
        }
        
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
                this._shouldSerializeOpenTime = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenTimeSpecified {
            get {
                return this._openTime.HasValue;
            }
            set {
                if (value == false) {
                    this._openTime = null;
                }
            }
        }
        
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
                this._shouldSerializeEvalEnd = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EvalEndSpecified {
            get {
                return this._evalEnd.HasValue;
            }
            set {
                if (value == false) {
                    this._evalEnd = null;
                }
            }
        }
        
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
                this._shouldSerializeCnstStart = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnstStartSpecified {
            get {
                return this._cnstStart.HasValue;
            }
            set {
                if (value == false) {
                    this._cnstStart = null;
                }
            }
        }
        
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
                this._shouldSerializeCnstEnd = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CnstEndSpecified {
            get {
                return this._cnstEnd.HasValue;
            }
            set {
                if (value == false) {
                    this._cnstEnd = null;
                }
            }
        }
        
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
                this._shouldSerializeContrDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContrDateSpecified {
            get {
                return this._contrDate.HasValue;
            }
            set {
                if (value == false) {
                    this._contrDate = null;
                }
            }
        }
        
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
                this._shouldSerializeAcceptDate = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptDateSpecified {
            get {
                return this._acceptDate.HasValue;
            }
            set {
                if (value == false) {
                    this._acceptDate = null;
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string WarrDur {
            get {
                return this._warrDur;
            }
            set {
                this._warrDur = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrUnitSpecified {
            get {
                return this._warrUnit.HasValue;
            }
            set {
                if (value == false) {
                    this._warrUnit = null;
                }
            }
        }
        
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
                this._shouldSerializeWarrEnd = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrEndSpecified {
            get {
                return this._warrEnd.HasValue;
            }
            set {
                if (value == false) {
                    this._warrEnd = null;
                }
            }
        }
        
        public decimal PerformPcnt {
            get {
                if (this._performPcnt.HasValue) {
                    return this._performPcnt.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._performPcnt = value;
                this._shouldSerializePerformPcnt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerformPcntSpecified {
            get {
                return this._performPcnt.HasValue;
            }
            set {
                if (value == false) {
                    this._performPcnt = null;
                }
            }
        }
        
        public decimal WarrantPcnt {
            get {
                if (this._warrantPcnt.HasValue) {
                    return this._warrantPcnt.Value;
                }
                else {
                    return decimal.Zero;
                }
            }
            set {
                this._warrantPcnt = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WarrantPcntSpecified {
            get {
                return this._warrantPcnt.HasValue;
            }
            set {
                if (value == false) {
                    this._warrantPcnt = null;
                }
            }
        }
        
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAwardInfo));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeCOInfo() {
			
			return (this.COInfo != null) && this.COInfo.Count > 0;
        }

        public virtual bool ShouldSerializeCat() {
			
			if (this._shouldSerializeCat)
			{
				return true;
			}
            return !(this._cat.HasValue && this._cat.Value == tgAwardInfoCat.OpenProc);
        }
        
        public virtual bool ShouldSerializeSpecialType() {
			
			if (this._shouldSerializeSpecialType)
			{
				return true;
			}
            return !(this._specialType.HasValue && this._specialType.Value == tgAwardInfoSpecialType.Maint);
        }
        
        public virtual bool ShouldSerializeBidDate() {
			
			if (this._shouldSerializeBidDate)
			{
				return true;
			}
            return !(this._bidDate.HasValue && this._bidDate.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeOpenDate() {
			
			if (this._shouldSerializeOpenDate)
			{
				return true;
			}
            return !(((System.DateTime)(this.OpenDate) == default(System.DateTime)));
        }
        
        public virtual bool ShouldSerializeOpenTime() {
			
			if (this._shouldSerializeOpenTime)
			{
				return true;
			}
            return !(this._openTime.HasValue && this._openTime.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeEvalEnd() {
			
			if (this._shouldSerializeEvalEnd)
			{
				return true;
			}
            return !(this._evalEnd.HasValue && this._evalEnd.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeCnstStart() {
			
			if (this._shouldSerializeCnstStart)
			{
				return true;
			}
            return !(this._cnstStart.HasValue && this._cnstStart.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeCnstEnd() {
			
			if (this._shouldSerializeCnstEnd)
			{
				return true;
			}
            return !(this._cnstEnd.HasValue && this._cnstEnd.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeContrDate() {
			
			if (this._shouldSerializeContrDate)
			{
				return true;
			}
            return !(this._contrDate.HasValue && this._contrDate.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeAcceptDate() {
			
			if (this._shouldSerializeAcceptDate)
			{
				return true;
			}
            return !(this._acceptDate.HasValue && this._acceptDate.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializeWarrUnit() {

            if (this._shouldSerializeWarrUnit)
            {
                return true;
            }
            return !(this._warrUnit.HasValue && this._warrUnit.Value == tgAwardInfoWarrUnit.Years);
        }

        public virtual bool ShouldSerializeWarrEnd() {
			
			if (this._shouldSerializeWarrEnd)
			{
				return true;
			}
            return !(this._warrEnd.HasValue && this._warrEnd.Value == default(System.DateTime));
        }
        
        public virtual bool ShouldSerializePerformPcnt() {
			
			if (this._shouldSerializePerformPcnt)
			{
				return true;
			}
            return !(this._performPcnt.HasValue && this._performPcnt.Value == decimal.Zero);
        }
        
        public virtual bool ShouldSerializeWarrantPcnt() {
			
			if (this._shouldSerializeWarrantPcnt)
			{
				return true;
			}
            return !(this._warrantPcnt.HasValue && this._warrantPcnt.Value == decimal.Zero);
        }

        public virtual bool ShouldSerializeMaintInfo() {
			
			return this._maintInfo != null;
        }

        public virtual bool ShouldSerializeMastAgrInfo() {
			
			return this._mastAgrInfo != null;
        }

        public virtual bool ShouldSerializeCur()
        {
            return !string.IsNullOrEmpty(this.Cur);
        }
        public virtual bool ShouldSerializeCurLbl()
        {
            return !string.IsNullOrEmpty(this.CurLbl);
        }
        public virtual bool ShouldSerializeSubmLoc()
        {
            return !string.IsNullOrEmpty(this.SubmLoc);
        }
        public virtual bool ShouldSerializeContrNo()
        {
            return !string.IsNullOrEmpty(this.ContrNo);
        }
        public virtual bool ShouldSerializeAcceptType()
        {
            return !string.IsNullOrEmpty(this.AcceptType);
        }
        public virtual bool ShouldSerializeWarrDur()
        {
            return !string.IsNullOrEmpty(this.WarrDur);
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
                SaveToFile(fileName);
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
        
        /// <summary>
        /// Deserializes xml markup from file into an tgAwardInfo object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgAwardInfo object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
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
