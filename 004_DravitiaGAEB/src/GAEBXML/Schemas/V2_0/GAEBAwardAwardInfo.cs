namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class GAEBAwardAwardInfo
    {
        
        private System.Nullable<GAEBAwardAwardInfoCat> catField;
        
        private System.Nullable<GAEBAwardAwardInfoSpecialType> specialTypeField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBAwardAwardInfoCat Cat {
            get {
                if ((this.catField.HasValue)) {
                    return this.catField.Value;
                } else {
                    return GAEBAwardAwardInfoCat.Openprocedure;
                }
            }
            set {
                this.catField = value;
                this._shouldSerializeCat = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBAwardAwardInfoSpecialType SpecialType {
            get {
                if ((this.specialTypeField.HasValue)) {
                    return this.specialTypeField.Value;
                } else {
                    return GAEBAwardAwardInfoSpecialType.Maintenance;
                }
            }
            set {
                this.specialTypeField = value;
                this._shouldSerializeSpecialType = true;
            }
        }
        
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
        
        public string Cur {
            get {
                return this.curField;
            }
            set {
                this.curField = value;
            }
        }
        
        public string CurLbl {
            get {
                return this.curLblField;
            }
            set {
                this.curLblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime BidDate {
            get {
                if (this.bidDateField.HasValue) {
                    return this.bidDateField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.bidDateField = value;
                this._shouldSerializeBidDate = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="time")]
        public System.DateTime OpenTime {
            get {
                if (this.openTimeField.HasValue) {
                    return this.openTimeField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.openTimeField = value;
                this._shouldSerializeOpenTime = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime EvalEnd {
            get {
                if (this.evalEndField.HasValue) {
                    return this.evalEndField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.evalEndField = value;
                this._shouldSerializeEvalEnd = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SubmLoc {
            get {
                return this.submLocField;
            }
            set {
                this.submLocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime CnstStart {
            get {
                if (this.cnstStartField.HasValue) {
                    return this.cnstStartField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.cnstStartField = value;
                this._shouldSerializeCnstStart = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime CnstEnd {
            get {
                if (this.cnstEndField.HasValue) {
                    return this.cnstEndField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.cnstEndField = value;
                this._shouldSerializeCnstEnd = true;
            }
        }
        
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
        
        public string ContrNo {
            get {
                return this.contrNoField;
            }
            set {
                this.contrNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ContrDate {
            get {
                if (this.contrDateField.HasValue) {
                    return this.contrDateField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.contrDateField = value;
                this._shouldSerializeContrDate = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AcceptType {
            get {
                return this.acceptTypeField;
            }
            set {
                this.acceptTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime AcceptDate {
            get {
                if (this.acceptDateField.HasValue) {
                    return this.acceptDateField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.acceptDateField = value;
                this._shouldSerializeAcceptDate = true;
            }
        }
        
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
        
        private string warrDurField;
        
        private System.Nullable<GAEBAwardAwardInfoWarrUnit> warrUnitField;

        private System.Nullable<System.DateTime> warrEndField;

        private System.Nullable<decimal> performPcntField;
        
        private System.Nullable<decimal> warrantPcntField;
        
        private System.Collections.Generic.List<GAEBAwardAwardInfoCOInfo> cOInfoField;
        
        private MaintInfoType maintInfoField;
        
        private GAEBAwardAwardInfoMastAgrInfo mastAgrInfoField;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string WarrDur {
            get {
                return this.warrDurField;
            }
            set {
                this.warrDurField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBAwardAwardInfoWarrUnit WarrUnit {
            get {
                if ((this.warrUnitField.HasValue)) {
                    return this.warrUnitField.Value;
                } else {
                    return GAEBAwardAwardInfoWarrUnit.Years;
                }
            }
            set {
                this.warrUnitField = value;
                this._shouldSerializeWarrUnit = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime WarrEnd {
            get {
                if (this.warrEndField.HasValue) {
                    return this.warrEndField.Value;
                }
                else {
                    return default(System.DateTime);
                }
            }
            set {
                this.warrEndField = value;
                this._shouldSerializeWarrEnd = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PerformPcnt {
            get {
                if (this.performPcntField.HasValue) {
                    return this.performPcntField.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this.performPcntField = value;
                this._shouldSerializePerformPcnt = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal WarrantPcnt {
            get {
                if (this.warrantPcntField.HasValue) {
                    return this.warrantPcntField.Value;
                }
                else {
                    return default(decimal);
                }
            }
            set {
                this.warrantPcntField = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("COInfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.Collections.Generic.List<GAEBAwardAwardInfoCOInfo> COInfo {
            get {
                if ((this.cOInfoField == null)) {
                    this.cOInfoField = new System.Collections.Generic.List<GAEBAwardAwardInfoCOInfo>();
                }
                return this.cOInfoField;
            }
            set {
                this.cOInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MaintInfoType MaintInfo {
            get {
                if ((this.maintInfoField == null)) {
                    this.maintInfoField = new MaintInfoType();
                }
                return this.maintInfoField;
            }
            set {
                this.maintInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GAEBAwardAwardInfoMastAgrInfo MastAgrInfo {
            get {
                if ((this.mastAgrInfoField == null)) {
                    this.mastAgrInfoField = new GAEBAwardAwardInfoMastAgrInfo();
                }
                return this.mastAgrInfoField;
            }
            set {
                this.mastAgrInfoField = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(GAEBAwardAwardInfo));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeCOInfo()
        {
            return (this.COInfo != null) && (this.COInfo.Count > 0);
        }

        public virtual bool ShouldSerializeCat()
        {
            if (_shouldSerializeCat) {
                return true;
            }
            return (this.catField != GAEBAwardAwardInfoCat.Openprocedure);
        }

        public virtual bool ShouldSerializeSpecialType()
        {
            if (_shouldSerializeSpecialType) {
                return true;
            }
            return (this.specialTypeField != GAEBAwardAwardInfoSpecialType.Maintenance);
        }

        public virtual bool ShouldSerializeBidDate()
        {
            if (_shouldSerializeBidDate) {
                return true;
            }
            return this.bidDateField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeOpenDate()
        {
            if (_shouldSerializeOpenDate) {
                return true;
            }
            return this.openDateField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeOpenTime()
        {
            if (_shouldSerializeOpenTime) {
                return true;
            }
            return this.openTimeField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeEvalEnd()
        {
            if (_shouldSerializeEvalEnd) {
                return true;
            }
            return this.evalEndField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeCnstStart()
        {
            if (_shouldSerializeCnstStart) {
                return true;
            }
            return this.cnstStartField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeCnstEnd()
        {
            if (_shouldSerializeCnstEnd) {
                return true;
            }
            return this.cnstEndField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeContrDate()
        {
            if (_shouldSerializeContrDate) {
                return true;
            }
            return this.contrDateField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeAcceptDate()
        {
            if (_shouldSerializeAcceptDate) {
                return true;
            }
            return this.acceptDateField != default(System.DateTime);
        }

        public virtual bool ShouldSerializeWarrUnit()
        {
            if (_shouldSerializeWarrUnit) {
                return true;
            }
            return (this.warrUnitField != GAEBAwardAwardInfoWarrUnit.Years);
        }

        public virtual bool ShouldSerializeWarrEnd()
        {
            if (_shouldSerializeWarrEnd) {
                return true;
            }
            return this.warrEndField != default(System.DateTime);
        }

        public virtual bool ShouldSerializePerformPcnt()
        {
            if (_shouldSerializePerformPcnt) {
                return true;
            }
            return this.performPcntField != default(decimal);
        }

        public virtual bool ShouldSerializeWarrantPcnt()
        {
            if (_shouldSerializeWarrantPcnt) {
                return true;
            }
            return this.warrantPcntField != default(decimal);
        }

        public virtual bool ShouldSerializeMaintInfo()
        {
            return this.maintInfoField != null;
        }

        public virtual bool ShouldSerializeMastAgrInfo()
        {
            return this.mastAgrInfoField != null;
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
            return !string.IsNullOrEmpty(this.warrDurField);
        }
        
        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

        public static bool Deserialize(string input, out GAEBAwardAwardInfo obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out GAEBAwardAwardInfo obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static GAEBAwardAwardInfo Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((GAEBAwardAwardInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public static GAEBAwardAwardInfo Deserialize(System.IO.Stream s)
        {
            return ((GAEBAwardAwardInfo)(Serializer.Deserialize(s)));
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out GAEBAwardAwardInfo obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out GAEBAwardAwardInfo obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static GAEBAwardAwardInfo LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
