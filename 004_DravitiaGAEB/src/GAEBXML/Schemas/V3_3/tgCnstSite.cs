namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCnstSite
    {

        private tgAddress _address;

        private string _cnstSiteIDNo;

        private string _cnstSiteName;

        private System.Collections.Generic.List<tgAddText> _addText;

        private static XmlSerializer serializer;

        public tgAddress Address
        {
            get
            {
                if ((this._address == null))
                {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(20)]
        public string CnstSiteIDNo
        {
            get
            {
                return this._cnstSiteIDNo;
            }
            set
            {
                this._cnstSiteIDNo = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(60)]
        public string CnstSiteName
        {
            get
            {
                return this._cnstSiteName;
            }
            set
            {
                this._cnstSiteName = value;
            }
        }

        [XmlElement("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }

        /// <summary>
        /// Serializes current tgCnstSite object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream);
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
        /// Deserializes workflow markup into an tgCnstSite object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgCnstSite object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgCnstSite obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgCnstSite obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgCnstSite Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgCnstSite)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public static tgCnstSite Deserialize(System.IO.Stream s)
        {
            return ((tgCnstSite)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current tgCnstSite object into file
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
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            StreamWriter streamWriter = null;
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
        /// Deserializes xml markup from file into an tgCnstSite object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgCnstSite object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgCnstSite obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgCnstSite obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgCnstSite LoadFromFile(string fileName)
        {
            FileStream file = null;
            StreamReader sr = null;
            try
            {
                file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file);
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

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgCnstSite));
                }
                return serializer;
            }
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddText()
        {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddress()
        {
            return (this._address != null);
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSiteIDNo()
        {
            return !System.String.IsNullOrEmpty(this.CnstSiteIDNo);
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSiteName()
        {
            return !System.String.IsNullOrEmpty(this.CnstSiteName);
        }
    }
}
