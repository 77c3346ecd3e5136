namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCostElement {

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string EleNo {
            get {
                return _eleNo;
            }
            set {
                _eleNo = value;
            }
        }

        public tgMLText Descr {
            get {
                if ((_descr == null)) {
                    _descr = new tgMLText();
                }
                return _descr;
            }
            set {
                _descr = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string CatID {
            get {
                return _catID;
            }
            set {
                _catID = value;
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

        public tgMLText Remark {
            get {
                if ((_remark == null)) {
                    _remark = new tgMLText();
                }
                return _remark;
            }
            set {
                _remark = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Property")]
        public System.Collections.Generic.List<tgProperty> Property {
            get {
                if ((_property == null)) {
                    _property = new System.Collections.Generic.List<tgProperty>();
                }
                return _property;
            }
            set {
                _property = value;
            }
        }

        public tgYes BillElement {
            get {
                if ((_billElement == null)) {
                    return tgYes.Yes;
                }
                else {
                    return ((tgYes)(_billElement));
                }
            }
            set {
                _billElement = value;
                this._shouldSerializeBillElement = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillElementSpecified {
            get {
                return (_billElement != null);
            }
            set {
                if ((value == false)) {
                    _billElement = null;
                }
            }
        }

        public decimal Qty {
            get {
                if ((_qty == null)) {
                    return decimal.Zero;
                }
                else {
                    return ((decimal)(_qty));
                }
            }
            set {
                this._qty = value;
                this._shouldSerializeQty = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QtySpecified {
            get {
                return (this._qty != null);
            }
            set {
                if ((value == false)) {
                    this._qty = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(4)]
        public string QU {
            get {
                return _qu;
            }
            set {
                _qu = value;
            }
        }

        public decimal UP {
            get {
                return _up;
            }
            set {
                this._up = value;
                this._shouldSerializeUP = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPSpecified {
            get {
                return this.upFieldSpecified;
            }
            set {
                this.upFieldSpecified = value;
            }
        }

        public decimal Markup {
            get {
                if ((_markup == null)) {
                    return decimal.Zero;
                }
                else {
                    return ((decimal)(_markup));
                }
            }
            set {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified {
            get {
                return (this._markup != null);
            }
            set {
                if ((value == false)) {
                    this._markup = null;
                }
            }
        }

        public decimal IT {
            get {
                return _it;
            }
            set {
                this._it = value;
                this._shouldSerializeIT = true;
                this.itFieldSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified {
            get {
                return this.itFieldSpecified;
            }
            set {
                this.itFieldSpecified = value;
            }
        }

        public decimal UPFrom {
            get {
                if ((_uPFrom == null)) {
                    return decimal.Zero;
                }
                else {
                    return ((decimal)(_uPFrom));
                }
            }
            set {
                this._uPFrom = value;
                this._shouldSerializeUPFrom = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPFromSpecified {
            get {
                return (this._uPFrom != null);
            }
            set {
                if ((value == false)) {
                    this._uPFrom = null;
                }
            }
        }

        public decimal UPAvg {
            get {
                if ((_uPAvg == null)) {
                    return decimal.Zero;
                }
                else {
                    return ((decimal)(_uPAvg));
                }
            }
            set {
                this._uPAvg = value;
                this._shouldSerializeUPAvg = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPAvgSpecified {
            get {
                return (this._uPAvg != null);
            }
            set {
                if ((value == false)) {
                    this._uPAvg = null;
                }
            }
        }

        public decimal UPTo {
            get {
                if ((_uPTo == null)) {
                    return decimal.Zero;
                }
                else {
                    return ((decimal)(_uPTo));
                }
            }
            set {
                this._uPTo = value;
                this._shouldSerializeUPTo = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UPToSpecified {
            get {
                return (this._uPTo != null);
            }
            set {
                if ((value == false)) {
                    this._uPTo = null;
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RefGroup")]
        public System.Collections.Generic.List<tgRefGroup> RefGroup {
            get {
                if ((_refGroup == null)) {
                    _refGroup = new System.Collections.Generic.List<tgRefGroup>();
                }
                return _refGroup;
            }
            set {
                _refGroup = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CostElement")]
        public System.Collections.Generic.List<tgCostElement> CostElement {
            get {
                if ((_costElement == null)) {
                    _costElement = new System.Collections.Generic.List<tgCostElement>();
                }
                return _costElement;
            }
            set {
                _costElement = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string ElePart {
            get {
                return _elePart;
            }
            set {
                _elePart = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(36)]
        public string GUID {
            get {
                return _gUID;
            }
            set {
                _gUID = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgCostElement));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeCtlgAssign()
        {
            return ((this.CtlgAssign != null)
                        && (this.CtlgAssign.Count > 0));
        }

        public virtual bool ShouldSerializeProperty()
        {
            return ((this.Property != null)
                        && (this.Property.Count > 0));
        }

        public virtual bool ShouldSerializeRefGroup()
        {
            return ((this.RefGroup != null)
                        && (this.RefGroup.Count > 0));
        }

        public virtual bool ShouldSerializeCostElement()
        {
            return ((this.CostElement != null)
                        && (this.CostElement.Count > 0));
        }

        public virtual bool ShouldSerializeQty()
        {
            if ((_shouldSerializeQty == true))
            {
                return true;
            }
            else
            {
                return (this._qty != 0);
            }
        }

        public virtual bool ShouldSerializeUP()
        {
            if ((_shouldSerializeUP == true))
            {
                return true;
            }
            else
            {
                return (this._up != 0);
            }
        }

        public virtual bool ShouldSerializeMarkup()
        {
            if ((_shouldSerializeMarkup == true))
            {
                return true;
            }
            else
            {
                return (this._markup != 0);
            }
        }

        public virtual bool ShouldSerializeIT()
        {
            if ((_shouldSerializeIT == true))
            {
                return true;
            }
            else
            {
                return (this._it != 0);
            }
        }

        public virtual bool ShouldSerializeUPFrom()
        {
            if ((_shouldSerializeUPFrom == true))
            {
                return true;
            }
            else
            {
                return (this._uPFrom != 0);
            }
        }

        public virtual bool ShouldSerializeUPAvg()
        {
            if ((_shouldSerializeUPAvg == true))
            {
                return true;
            }
            else
            {
                return (this._uPAvg != 0);
            }
        }

        public virtual bool ShouldSerializeUPTo()
        {
            if ((_shouldSerializeUPTo == true))
            {
                return true;
            }
            else
            {
                return (this._uPTo != 0);
            }
        }

        public virtual bool ShouldSerializeBillElement()
        {
            if ((_shouldSerializeBillElement == true))
            {
                return true;
            }
            else
            {
                return (this._billElement != tgYes.Yes);
            }
        }

		public virtual bool ShouldSerializeDescr()
		{
		     return (this._descr != null);
		}
		public virtual bool ShouldSerializeDescription()
		{
		     return (this._description != null);
		}
		public virtual bool ShouldSerializeRemark()
		{
		     return (this._remark != null);
		}

		public virtual bool ShouldSerializeEleNo()
		{
		     return !((string.IsNullOrEmpty(this.EleNo)));
		}

		public virtual bool ShouldSerializeCatID()
		{
		     return !((string.IsNullOrEmpty(this.CatID)));
		}

		public virtual bool ShouldSerializeQU()
		{
		     return !((string.IsNullOrEmpty(this.QU)));
		}

		public virtual bool ShouldSerializeID()
		{
		     return !((string.IsNullOrEmpty(this.ID)));
		}

		public virtual bool ShouldSerializeElePart()
		{
		     return !((string.IsNullOrEmpty(this.ElePart)));
		}

		public virtual bool ShouldSerializeGUID()
		{
		     return !((string.IsNullOrEmpty(this.GUID)));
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

		public static bool Deserialize(string input, out tgCostElement obj, out System.Exception exception)
		{
		    exception = null;
		    obj = null;
		    try
		    {
		     obj = Deserialize(input);
		     return true;
		    }
		    catch (System.Exception e)
		    {
		        exception = e;
		        return false;		        
		    }
		}
		
		public static bool Deserialize(string input, out tgCostElement obj)
		{
		    System.Exception exception = null;
		    return Deserialize(input, out obj, out exception);
		}
		
		public static tgCostElement Deserialize(string input)
		{
		    System.IO.StringReader stringReader = null;
		    try
		    {
		        stringReader = new System.IO.StringReader(input);
		        return ((tgCostElement)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
		    }
		    finally
		    {
		        if ((stringReader != null))
		        {
		        stringReader.Dispose();
		        }
		    }
		}
		
		public static tgCostElement Deserialize(System.IO.Stream s)
		{
		    return ((tgCostElement)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgCostElement obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;		        
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgCostElement obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgCostElement LoadFromFile(string fileName)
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

        private bool _shouldSerializeBillElement;
        
        private bool _shouldSerializeUPTo;
        
        private bool _shouldSerializeUPAvg;
        
        private bool _shouldSerializeUPFrom;
        
        private bool _shouldSerializeIT;
        
        private bool _shouldSerializeMarkup;
        
        private bool _shouldSerializeUP;
        
        private bool _shouldSerializeQty;
        
        private string _eleNo;
        
        private tgMLText _descr;
        
        private string _catID;
        
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        
        private tgDescription _description;
        
        private tgMLText _remark;
        
        private System.Collections.Generic.List<tgProperty> _property;
        
        private System.Nullable<tgYes> _billElement;
        
        private System.Nullable<decimal> _qty;
        
        private string _qu;
        
        private decimal _up;
        
        private bool upFieldSpecified;
        
        private System.Nullable<decimal> _markup;
        
        private decimal _it;
        
        private bool itFieldSpecified;
        
        private System.Nullable<decimal> _uPFrom;
        
        private System.Nullable<decimal> _uPAvg;
        
        private System.Nullable<decimal> _uPTo;
        
        private System.Collections.Generic.List<tgRefGroup> _refGroup;
        
        private System.Collections.Generic.List<tgCostElement> _costElement;
        
        private string _id;
        
        private string _elePart;
        
        private string _gUID;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
    }
}
