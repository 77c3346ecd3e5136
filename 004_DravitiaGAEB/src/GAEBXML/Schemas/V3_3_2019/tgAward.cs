using System;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public partial class tgAward
    {

        private bool _shouldSerializeDP;

        private tgDP _dp;

        private tgAwardInfo _awardInfo;

        private tgIndivAgrInfo _indivAgrInfo;

        private tgOWN _oWN;

        private List<tgRequester> _requester;

        private tgCTR _cTR;

        private List<tgCnstSite> _cnstSite;

        private List<tgNotifSite> _notifSite;

        private List<tgAddText> _addText;

        private tgBoQ _boQ;

        private tgWgChange _wgChange;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public tgDP DP
        {
            get
            {
                return this._dp;
            }
            set
            {
                this._dp = value;
                this._shouldSerializeDP = true;
            }
        }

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

        [System.Xml.Serialization.XmlElement("Requester")]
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

        [System.Xml.Serialization.XmlElement("CnstSite")]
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

        [System.Xml.Serialization.XmlElement("NotifSite")]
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

        [System.Xml.Serialization.XmlElement("AddText")]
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

        public virtual bool ShouldSerializeRequester()
        {
            bool ListCond1 = (Requester != null);
            bool ListCond2 = (Requester.Count > 0);
            bool ListCondResult = (ListCond1 && ListCond2);
            bool ObjCond = (ListCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCnstSite()
        {
            bool ListCond1 = (CnstSite != null);
            bool ListCond2 = (CnstSite.Count > 0);
            bool ListCondResult = (ListCond1 && ListCond2);
            bool ObjCond = (ListCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeNotifSite()
        {
            bool ListCond1 = (NotifSite != null);
            bool ListCond2 = (NotifSite.Count > 0);
            bool ListCondResult = (ListCond1 && ListCond2);
            bool ObjCond = (ListCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeAddText()
        {
            bool ListCond1 = (AddText != null);
            bool ListCond2 = (AddText.Count > 0);
            bool ListCondResult = (ListCond1 && ListCond2);
            bool ObjCond = (ListCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeDP()
        {
            if ((_shouldSerializeDP == true))
            {
                return true;
            }
            bool EnumCond = (DP != default);
            bool ObjCond = (EnumCond == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeAwardInfo()
        {
            bool ObjCond = (_awardInfo != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeIndivAgrInfo()
        {
            bool ObjCond = (_indivAgrInfo != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeOWN()
        {
            bool ObjCond = (_oWN != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCTR()
        {
            bool ObjCond = (_cTR != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeBoQ()
        {
            bool ObjCond = (_boQ != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeWgChange()
        {
            bool ObjCond = (_wgChange != null);
            return ObjCond;
        }

        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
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
            obj = default;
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
                return ((tgAward)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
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
                System.IO.FileInfo xmlFile = new FileInfo(fileName);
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

        public static bool LoadFromFile(string fileName, out tgAward obj, out System.Exception exception)
        {
            exception = null;
            obj = default;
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
