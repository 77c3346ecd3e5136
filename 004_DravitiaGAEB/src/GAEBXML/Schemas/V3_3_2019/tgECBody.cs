namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgECBody {

        [System.Xml.Serialization.XmlElementAttribute("ECCtgy")]
        public System.Collections.Generic.List<tgECCtgy> ECCtgy {
            get {
                if ((_eCCtgy == null)) {
                    _eCCtgy = new System.Collections.Generic.List<tgECCtgy>();
                }
                return _eCCtgy;
            }
            set {
                _eCCtgy = value;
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

        [System.Xml.Serialization.XmlElementAttribute("DimensionElement")]
        public System.Collections.Generic.List<tgDimensionElement> DimensionElement {
            get {
                if ((_dimensionElement == null)) {
                    _dimensionElement = new System.Collections.Generic.List<tgDimensionElement>();
                }
                return _dimensionElement;
            }
            set {
                _dimensionElement = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CategoryElement")]
        public System.Collections.Generic.List<tgCategoryElement> CategoryElement {
            get {
                if ((_categoryElement == null)) {
                    _categoryElement = new System.Collections.Generic.List<tgCategoryElement>();
                }
                return _categoryElement;
            }
            set {
                _categoryElement = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgECBody));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeECCtgy()
        {
            return ((this.ECCtgy != null)
                        && (this.ECCtgy.Count > 0));
        }

        public virtual bool ShouldSerializeCostElement()
        {
            return ((this.CostElement != null)
                        && (this.CostElement.Count > 0));
        }

        public virtual bool ShouldSerializeDimensionElement()
        {
            return ((this.DimensionElement != null)
                        && (this.DimensionElement.Count > 0));
        }

        public virtual bool ShouldSerializeCategoryElement()
        {
            return ((this.CategoryElement != null)
                        && (this.CategoryElement.Count > 0));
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

		public static bool Deserialize(string input, out tgECBody obj, out System.Exception exception)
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
		
		public static bool Deserialize(string input, out tgECBody obj)
		{
		    System.Exception exception = null;
		    return Deserialize(input, out obj, out exception);
		}
		
		public static tgECBody Deserialize(string input)
		{
		    System.IO.StringReader stringReader = null;
		    try
		    {
		        stringReader = new System.IO.StringReader(input);
		        return ((tgECBody)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
		    }
		    finally
		    {
		        if ((stringReader != null))
		        {
		        stringReader.Dispose();
		        }
		    }
		}
		
		public static tgECBody Deserialize(System.IO.Stream s)
		{
		    return ((tgECBody)(Serializer.Deserialize(s)));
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
        
        public static bool LoadFromFile(string fileName, out tgECBody obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgECBody obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgECBody LoadFromFile(string fileName)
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
        
        private System.Collections.Generic.List<tgECCtgy> _eCCtgy;
        
        private System.Collections.Generic.List<tgCostElement> _costElement;
        
        private System.Collections.Generic.List<tgDimensionElement> _dimensionElement;
        
        private System.Collections.Generic.List<tgCategoryElement> _categoryElement;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
    }
}
