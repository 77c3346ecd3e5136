using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgAward
    {
    
        private bool _shouldSerializeDP;

        private tgDP _dp;
        public tgDP DP
        {
            get
            {
                return _dp;
            }
            set
            {
                _dp = value;
                _shouldSerializeDP = true;
            }
        }

        private tgAwardInfo _awardInfo;

        public tgAwardInfo AwardInfo
        {
            get
            {
                if ((this._awardInfo == null))
                {
                    this._awardInfo = new tgAwardInfo();
                }
                return this._awardInfo;
            }
            set
            {
                this._awardInfo = value;
            }
        }

        private tgIndivAgrInfo _indivAgrInfo;

        public tgIndivAgrInfo IndivAgrInfo
        {
            get
            {
                if ((this._indivAgrInfo == null))
                {
                    this._indivAgrInfo = new tgIndivAgrInfo();
                }
                return this._indivAgrInfo;
            }
            set
            {
                this._indivAgrInfo = value;
            }
        }

        private tgOWN _oWN;

        public tgOWN OWN
        {
            get
            {
                if ((this._oWN == null))
                {
                    this._oWN = new tgOWN();
                }
                return this._oWN;
            }
            set
            {
                this._oWN = value;
            }
        }

        private List<tgRequester> _requester;

        [System.Xml.Serialization.XmlElementAttribute("Requester")]
        public List<tgRequester> Requester
        {
            get
            {
                if ((this._requester == null))
                {
                    this._requester = new List<tgRequester>();
                }
                return this._requester;
            }
            set
            {
                this._requester = value;
            }
        }

        public virtual bool ShouldSerializeRequester()
        {
            return Requester != null && Requester.Count > 0;
        }

        private tgCTR _cTR;

        public tgCTR CTR
        {
            get
            {
                if ((this._cTR == null))
                {
                    this._cTR = new tgCTR();
                }
                return this._cTR;
            }
            set
            {
                this._cTR = value;
            }
        }

        private List<tgCnstSite> _cnstSite;

        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
        public List<tgCnstSite> CnstSite
        {
            get
            {
                if ((this._cnstSite == null))
                {
                    this._cnstSite = new List<tgCnstSite>();
                }
                return this._cnstSite;
            }
            set
            {
                this._cnstSite = value;
            }
        }

        public virtual bool ShouldSerializeCnstSite()
        {
            return CnstSite != null && CnstSite.Count > 0;
        }

        private List<tgNotifSite> _notifSite;

        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public List<tgNotifSite> NotifSite
        {
            get
            {
                if ((this._notifSite == null))
                {
                    this._notifSite = new List<tgNotifSite>();
                }
                return this._notifSite;
            }
            set
            {
                this._notifSite = value;
            }
        }

        public virtual bool ShouldSerializeNotifSite()
        {
            return NotifSite != null && NotifSite.Count > 0;
        }

        private List<tgAddText> _addText;

        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<tgAddText> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new List<tgAddText>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }

        public virtual bool ShouldSerializeAddText()
        {
            return AddText != null && AddText.Count > 0;
        }

        private tgBoQ _boQ;

        public tgBoQ BoQ
        {
            get
            {
                if ((this._boQ == null))
                {
                    this._boQ = new tgBoQ();
                }
                return this._boQ;
            }
            set
            {
                this._boQ = value;
            }
        }

        private tgWgChange _wgChange;

        public tgWgChange WgChange
        {
            get
            {
                if ((this._wgChange == null))
                {
                    this._wgChange = new tgWgChange();
                }
                return this._wgChange;
            }
            set
            {
                this._wgChange = value;
            }
        }

        public virtual bool ShouldSerializeDP()
        {
            if (_shouldSerializeDP)
            {
                return true;
            }
            return this._dp != default(tgDP);
        }

        public virtual bool ShouldSerializeAwardInfo()
        {
            return _awardInfo != null;
        }

        public virtual bool ShouldSerializeIndivAgrInfo()
        {
            return _indivAgrInfo != null;
        }

        public virtual bool ShouldSerializeOWN()
        {
            return _oWN != null;
        }

        public virtual bool ShouldSerializeCTR()
        {
            return _cTR != null;
        }

        public virtual bool ShouldSerializeBoQ()
        {
            return _boQ != null;
        }

        public virtual bool ShouldSerializeWgChange()
        {
            return _wgChange != null;
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAward));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                var xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                var xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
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

        public static bool Deserialize(string input, out tgAward obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgAward obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgAward Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgAward)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public static tgAward Deserialize(System.IO.Stream s)
        {
            return ((tgAward)(Serializer.Deserialize(s)));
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
            StreamWriter streamWriter = null;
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

        public static bool LoadFromFile(string fileName, out tgAward obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgAward obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgAward LoadFromFile(string fileName)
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
