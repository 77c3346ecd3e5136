namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]

    public class tgInsAs
    {

        private bool _shouldSerializeInsAsDate;

        private string _insAsName;

        private System.DateTime _insAsDate;

        private string _insAsNo;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string InsAsName
        {
            get
            {
                return this._insAsName;;
            }
            set
            {
                this._insAsName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InsAsDate
        {
            get
            {
                return this._insAsDate;
            }
            set
            {
                this._insAsDate = value;

                this._shouldSerializeInsAsDate = true;

            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string InsAsNo
        {
            get
            {
                return this._insAsNo;;
            }
            set
            {
                this._insAsNo = value;
            }
        }

        private static XmlSerializer serializer;
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgInsAs));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeInsAsDate()
        {
            if ((this._shouldSerializeInsAsDate || (this._insAsDate != default(System.DateTime))))
            {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializeInsAsName()
        {
            return !string.IsNullOrEmpty(this.InsAsName);
        }

        public virtual bool ShouldSerializeInsAsNo()
        {
            return !string.IsNullOrEmpty(this.InsAsNo);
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

        public static bool Deserialize(string input, out tgInsAs obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgInsAs obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgInsAs Deserialize(string input)
        {
            StringReader file = null;
            try
            {
                file = new StringReader(input);
                return ((tgInsAs)(Serializer.Deserialize(XmlReader.Create(file))));
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
            }
        }

        public static tgInsAs Deserialize(System.IO.Stream s)
        {
            return ((tgInsAs)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgInsAs obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgInsAs obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgInsAs LoadFromFile(string fileName)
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
