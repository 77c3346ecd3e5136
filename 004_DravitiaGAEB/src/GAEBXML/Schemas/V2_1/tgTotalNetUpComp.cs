namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgTotalNetUpComp
    {

        private bool _shouldSerializeUpComp6;

        private bool _shouldSerializeUpComp5;

        private bool _shouldSerializeUpComp4;

        private bool _shouldSerializeUpComp3;

        private bool _shouldSerializeUpComp2;

        private bool _shouldSerializeUpComp1;

        private System.Nullable<decimal> _upComp1;

        private System.Nullable<decimal> _upComp2;

        private System.Nullable<decimal> _upComp3;

        private System.Nullable<decimal> _upComp4;

        private System.Nullable<decimal> _upComp5;

        private System.Nullable<decimal> _upComp6;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public decimal UpComp1 {
            get {
                if (this._upComp1.HasValue)
                {
                    return this._upComp1.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp1 = value;
                this._shouldSerializeUpComp1 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp1Specified {
            get {
                return this._upComp1.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp1 = null;
                }
            }
        }

        public decimal UpComp2 {
            get {
                if (this._upComp2.HasValue)
                {
                    return this._upComp2.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp2 = value;
                this._shouldSerializeUpComp2 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp2Specified {
            get {
                return this._upComp2.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp2 = null;
                }
            }
        }

        public decimal UpComp3 {
            get {
                if (this._upComp3.HasValue)
                {
                    return this._upComp3.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp3 = value;
                this._shouldSerializeUpComp3 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp3Specified {
            get {
                return this._upComp3.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp3 = null;
                }
            }
        }

        public decimal UpComp4 {
            get {
                if (this._upComp4.HasValue)
                {
                    return this._upComp4.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp4 = value;
                this._shouldSerializeUpComp4 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp4Specified {
            get {
                return this._upComp4.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp4 = null;
                }
            }
        }

        public decimal UpComp5 {
            get {
                if (this._upComp5.HasValue)
                {
                    return this._upComp5.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp5 = value;
                this._shouldSerializeUpComp5 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp5Specified {
            get {
                return this._upComp5.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp5 = null;
                }
            }
        }

        public decimal UpComp6 {
            get {
                if (this._upComp6.HasValue)
                {
                    return this._upComp6.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp6 = value;
                this._shouldSerializeUpComp6 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp6Specified {
            get {
                return this._upComp6.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp6 = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgTotalNetUpComp));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeUpComp1()
        {
            if (_shouldSerializeUpComp1)
            {
                return true;
            }
            return (this._upComp1.GetValueOrDefault() != default(decimal) || !this._upComp1.HasValue);
        }

        public virtual bool ShouldSerializeUpComp2()
        {
            if (_shouldSerializeUpComp2)
            {
                return true;
            }
            return (this._upComp2.GetValueOrDefault() != default(decimal) || !this._upComp2.HasValue);
        }

        public virtual bool ShouldSerializeUpComp3()
        {
            if (_shouldSerializeUpComp3)
            {
                return true;
            }
            return (this._upComp3.GetValueOrDefault() != default(decimal) || !this._upComp3.HasValue);
        }

        public virtual bool ShouldSerializeUpComp4()
        {
            if (_shouldSerializeUpComp4)
            {
                return true;
            }
            return (this._upComp4.GetValueOrDefault() != default(decimal) || !this._upComp4.HasValue);
        }

        public virtual bool ShouldSerializeUpComp5()
        {
            if (_shouldSerializeUpComp5)
            {
                return true;
            }
            return (this._upComp5.GetValueOrDefault() != default(decimal) || !this._upComp5.HasValue);
        }

        public virtual bool ShouldSerializeUpComp6()
        {
            if (_shouldSerializeUpComp6)
            {
                return true;
            }
            return (this._upComp6.GetValueOrDefault() != default(decimal) || !this._upComp6.HasValue);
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

        public static bool Deserialize(string input, out tgTotalNetUpComp obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgTotalNetUpComp obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgTotalNetUpComp Deserialize(string input)
        {
            System.IO.StringReader sr = null;
            try
            {
                sr = new System.IO.StringReader(input);
                return ((tgTotalNetUpComp)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static tgTotalNetUpComp Deserialize(System.IO.Stream s)
        {
            return ((tgTotalNetUpComp)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgTotalNetUpComp obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgTotalNetUpComp obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgTotalNetUpComp LoadFromFile(string fileName)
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
