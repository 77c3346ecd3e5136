namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]

    public class tgCnstSite
    {

        private tgAddress _address;

        private string _cnstSiteIDNo;

        private string _cnstSiteName;

        private System.Collections.Generic.List<tgAddText> _addText;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string CnstSiteIDNo
        {
            get
            {
                return this._cnstSiteIDNo;;
            }
            set
            {
                this._cnstSiteIDNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string CnstSiteName
        {
            get
            {
                return this._cnstSiteName;;
            }
            set
            {
                this._cnstSiteName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AddText")]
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

        private static XmlSerializer serializer;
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

        public virtual bool ShouldSerializeAddText()
        {
            return (this.AddText != null) && (this.AddText.Count > 0);
        }

        public virtual bool ShouldSerializeAddress()
        {
            return this._address != null;
        }

        public virtual bool ShouldSerializeCnstSiteIDNo()
        {
            return !string.IsNullOrEmpty(this.CnstSiteIDNo);
        }

        public virtual bool ShouldSerializeCnstSiteName()
        {
            return !string.IsNullOrEmpty(this.CnstSiteName);
        }

        public virtual string Serialize()
        {

            StreamReader reader = null;
            MemoryStream memoryStream = null;
            try
            {

                memoryStream = new MemoryStream();

                XmlWriterSettings settings = new XmlWriterSettings();

                settings.Indent = true;

                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);

                Serializer.Serialize(xmlWriter, this);

                memoryStream.Seek(0, SeekOrigin.Begin);

                reader = new StreamReader(memoryStream);

                return reader.ReadToEnd();
            }
            finally
            {
                if ((reader != null))
                {
                    reader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }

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
            StringReader file = null;
            try
            {
                file = new StringReader(input);
                return ((tgCnstSite)(Serializer.Deserialize(XmlReader.Create(file))));
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
            }
        }

        public static tgCnstSite Deserialize(System.IO.Stream s)
        {
            return ((tgCnstSite)(Serializer.Deserialize(s)));
        }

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
    }
}
