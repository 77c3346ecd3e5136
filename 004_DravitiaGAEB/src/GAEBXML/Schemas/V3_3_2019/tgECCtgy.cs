namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgECCtgy {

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

        public tgECBody ECBody {
            get {
                if ((_eCBody == null)) {
                    _eCBody = new tgECBody();
                }
                return _eCBody;
            }
            set {
                _eCBody = value;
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

        public decimal Portion {
            get {
                if ((_portion == null)) {
                    return decimal.Zero;
                }
                else {
                    return ((decimal)(_portion));
                }
            }
            set {
                this._portion = value;
                this._shouldSerializePortion = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortionSpecified {
            get {
                return (this._portion != null);
            }
            set {
                if ((value == false)) {
                    this._portion = null;
                }
            }
        }

        public tgTotals Totals {
            get {
                if ((_totals == null)) {
                    _totals = new tgTotals();
                }
                return _totals;
            }
            set {
                _totals = value;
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

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgECCtgy));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeProperty()
        {
            return ((this.Property != null)
                        && (this.Property.Count > 0));
        }

        public virtual bool ShouldSerializePortion()
        {
            if ((_shouldSerializePortion == true))
            {
                return true;
            }
            else
            {
                return (this._portion != 0);
            }
        }

		public virtual bool ShouldSerializeDescr()
		{
		     return (this._descr != null);
		}
		public virtual bool ShouldSerializeECBody()
		{
		     return (this._eCBody != null);
		}
		public virtual bool ShouldSerializeTotals()
		{
		     return (this._totals != null);
		}

		public virtual bool ShouldSerializeEleNo()
		{
		     return !((string.IsNullOrEmpty(this.EleNo)));
		}

		public virtual bool ShouldSerializeID()
		{
		     return !((string.IsNullOrEmpty(this.ID)));
		}

		public virtual bool ShouldSerializeElePart()
		{
		     return !((string.IsNullOrEmpty(this.ElePart)));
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

		public static bool Deserialize(string input, out tgECCtgy obj, out System.Exception exception)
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
		
		public static bool Deserialize(string input, out tgECCtgy obj)
		{
		    System.Exception exception = null;
		    return Deserialize(input, out obj, out exception);
		}
		
		public static tgECCtgy Deserialize(string input)
		{
		    System.IO.StringReader stringReader = null;
		    try
		    {
		        stringReader = new System.IO.StringReader(input);
		        return ((tgECCtgy)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
		    }
		    finally
		    {
		        if ((stringReader != null))
		        {
		        stringReader.Dispose();
		        }
		    }
		}
		
		public static tgECCtgy Deserialize(System.IO.Stream s)
		{
		    return ((tgECCtgy)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgECCtgy obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgECCtgy obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgECCtgy LoadFromFile(string fileName)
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

        private bool _shouldSerializePortion;
        
        private string _eleNo;
        
        private tgMLText _descr;
        
        private tgECBody _eCBody;
        
        private System.Collections.Generic.List<tgProperty> _property;
        
        private System.Nullable<decimal> _portion;
        
        private tgTotals _totals;
        
        private string _id;
        
        private string _elePart;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
    }
}
