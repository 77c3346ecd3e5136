namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgMarkupSubQty
    {
        private bool _shouldSerializeSubQty;
        
        private tgRefItem _refItem;
        
        private System.Nullable<decimal> _subQty;
        
        /// <remarks/>
        public tgRefItem RefItem
        {
            get
            {
                if ((this._refItem == null))
                {
                    this._refItem = new tgRefItem();
                }
                return this._refItem;
            }
            set
            {
                this._refItem = value;
            }
        }
        
        /// <remarks/>
        public decimal SubQty
        {
            get
            {
                if ((this._subQty.HasValue == true))
                {
                    return this._subQty.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._subQty = value;
                this._shouldSerializeSubQty = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubQtySpecified
        {
            get
            {
                return (this._subQty.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._subQty = default(System.Nullable<decimal>);
                }
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupSubQty));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeSubQty()
        {
            if (_shouldSerializeSubQty)
            {
                return true;
            }
            return (this._subQty != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeRefItem()
        {
            return (this._refItem != null);
        }
    
        /// <summary>
        /// Serializes current tgMarkupSubQty object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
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
                tgMarkupSubQty.Serializer.Serialize(xmlWriter, this);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgMarkupSubQty object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgMarkupSubQty object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgMarkupSubQty obj, out System.Exception exception)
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
        
        public static bool Deserialize(string input, out tgMarkupSubQty obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgMarkupSubQty Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgMarkupSubQty)(tgMarkupSubQty.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from a stream into an tgMarkupSubQty object
        /// </summary>
        /// <param name="s">Stream to deserialize</param>
        /// <returns>deserialized tgMarkupSubQty object</returns>
        public static tgMarkupSubQty Deserialize(System.IO.Stream s)
        {
            return ((tgMarkupSubQty)(tgMarkupSubQty.Serializer.Deserialize(s)));
        }
    
        /// <summary>
        /// Serializes current tgMarkupSubQty object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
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
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }
    
        /// <summary>
        /// Deserializes xml markup from file into an tgMarkupSubQty object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgMarkupSubQty object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if can deserialize; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgMarkupSubQty obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgMarkupSubQty obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgMarkupSubQty LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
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
