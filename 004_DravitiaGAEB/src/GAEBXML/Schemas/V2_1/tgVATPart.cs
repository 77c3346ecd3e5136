namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgVATPart
    {

        private bool _shouldSerializeVATPcnt;

        private bool _shouldSerializeVATAmount;

        private bool _shouldSerializeTotalNetPart;

        private decimal _totalNetPart;

        private decimal _vATAmount;

        private System.Nullable<decimal> _vATPcnt;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public decimal TotalNetPart {
            get {
                return this._totalNetPart;
            }
            set {
                this._totalNetPart = value;
                this._shouldSerializeTotalNetPart = true;
            }
        }

        public decimal VATAmount {
            get {
                return this._vATAmount;
            }
            set {
                this._vATAmount = value;
                this._shouldSerializeVATAmount = true;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal VATPcnt {
            get {
                if (this._vATPcnt.HasValue)
                {
                    return this._vATPcnt.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._vATPcnt = value;
                this._shouldSerializeVATPcnt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATPcntSpecified {
            get {
                return this._vATPcnt.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._vATPcnt = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgVATPart));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeTotalNetPart()
        {
            if (_shouldSerializeTotalNetPart)
            {
                return true;
            }
            return (this._totalNetPart != decimal.Zero);
        }

        public virtual bool ShouldSerializeVATAmount()
        {
            if (_shouldSerializeVATAmount)
            {
                return true;
            }
            return (this._vATAmount != decimal.Zero);
        }

        public virtual bool ShouldSerializeVATPcnt()
        {
            if (_shouldSerializeVATPcnt)
            {
                return true;
            }
            return (this._vATPcnt.GetValueOrDefault() != default(decimal) || !this._vATPcnt.HasValue);
        }

        public virtual string Serialize()
        {
            System.IO.StreamReader sr = null;
            System.IO.MemoryStream ms = null;
            try
            {
                ms = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
                xws.Indent = true;
                System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(ms, xws);
                Serializer.Serialize(xw, this);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                sr = new System.IO.StreamReader(ms);
                return sr.ReadToEnd();
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
                if ((ms != null))
                {
                    ms.Dispose();
                }
            }
        }

        public static bool Deserialize(string input, out tgVATPart obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgVATPart obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgVATPart Deserialize(string input)
        {
            System.IO.StringReader sr = null;
            try
            {
                sr = new System.IO.StringReader(input);
                return ((tgVATPart)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static tgVATPart Deserialize(System.IO.Stream s)
        {
            return ((tgVATPart)(Serializer.Deserialize(s)));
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
            System.IO.StreamWriter sw = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new FileInfo(fileName);
                sw = xmlFile.CreateText();
                sw.WriteLine(xmlString);
                sw.Dispose();
            }
            finally
            {
                if ((sw != null))
                {
                    sw.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out tgVATPart obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgVATPart obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgVATPart LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, FileMode.Open, FileAccess.Read);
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
