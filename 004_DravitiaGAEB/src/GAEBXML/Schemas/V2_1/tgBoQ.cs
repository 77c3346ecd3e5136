namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]

    public class tgBoQ
    {

        private tgBoQInfo _boQInfo;

        private tgBoQBody _boQBody;

        private System.Collections.Generic.List<tgLotGrp> _lotGrp;

        private string _id;

        public tgBoQInfo BoQInfo
        {
            get
            {
                if ((this._boQInfo == null))
                {
                    this._boQInfo = new tgBoQInfo();
                }
                return this._boQInfo;
            }
            set
            {
                this._boQInfo = value;
            }
        }

        public tgBoQBody BoQBody
        {
            get
            {
                if ((this._boQBody == null))
                {
                    this._boQBody = new tgBoQBody();
                }
                return this._boQBody;
            }
            set
            {
                this._boQBody = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LotGrp")]
        public System.Collections.Generic.List<tgLotGrp> LotGrp
        {
            get
            {
                if ((this._lotGrp == null))
                {
                    this._lotGrp = new System.Collections.Generic.List<tgLotGrp>();
                }
                return this._lotGrp;
            }
            set
            {
                this._lotGrp = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID
        {
            get
            {
                return this._id;;
            }
            set
            {
                this._id = value;
            }
        }

        private static XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgBoQ));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeLotGrp()
        {
            return (this.LotGrp != null) && (this.LotGrp.Count > 0);
        }

        public virtual bool ShouldSerializeBoQInfo()
        {
            return this._boQInfo != null;
        }

        public virtual bool ShouldSerializeBoQBody()
        {
            return this._boQBody != null;
        }

        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(this.ID);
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

        public static bool Deserialize(string input, out tgBoQ obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgBoQ obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgBoQ Deserialize(string input)
        {
            StringReader file = null;
            try
            {
                file = new StringReader(input);
                return ((tgBoQ)(Serializer.Deserialize(XmlReader.Create(file))));
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
            }
        }

        public static tgBoQ Deserialize(System.IO.Stream s)
        {
            return ((tgBoQ)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgBoQ obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgBoQ obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgBoQ LoadFromFile(string fileName)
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
