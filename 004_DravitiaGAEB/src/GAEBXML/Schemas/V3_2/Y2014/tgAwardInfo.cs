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
    public class tgAwardInfo
    {
    
        [XmlElement(DataType = "normalizedString")]
        [StringLength(36)]
        public string BoQID { get; set; }

        private bool _shouldSerializeCat;

        private tgCat? _cat;
        public tgCat Cat
        {
            get
            {
                if (_cat.HasValue)
                {
                    return _cat.Value;
                }
                return tgCat.OpenProc;
            }
            set
            {
                _cat = value;
                _shouldSerializeCat = true;
            }
        }

        [XmlIgnore()]
        public bool CatSpecified
        {
            get
            {
                return _cat.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _cat = null;
                }
            }
        }

        private bool _shouldSerializeSpecialType;

        private tgSpecialType? _specialType;
        public tgSpecialType SpecialType
        {
            get
            {
                if (_specialType.HasValue)
                {
                    return _specialType.Value;
                }
                return tgSpecialType.Maint;
            }
            set
            {
                _specialType = value;
                _shouldSerializeSpecialType = true;
            }
        }

        [XmlIgnore()]
        public bool SpecialTypeSpecified
        {
            get
            {
                return _specialType.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _specialType = null;
                }
            }
        }

        [XmlElement(DataType = "normalizedString")]
        [StringLength(4)]
        public string Cur { get; set; }

        [XmlElement(DataType = "normalizedString")]
        [StringLength(50)]
        public string CurLbl { get; set; }

        private bool _shouldSerializeBidDate;

        private System.DateTime? _bidDate;

        [XmlElement(DataType = "date")]
        public System.DateTime BidDate
        {
            get
            {
                if (_bidDate.HasValue)
                {
                    return _bidDate.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _bidDate = value;
                _shouldSerializeBidDate = true;
            }
        }

        [XmlIgnore()]
        public bool BidDateSpecified
        {
            get
            {
                return _bidDate.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _bidDate = null;
                }
            }
        }

        private bool _shouldSerializeOpenDate;

        private System.DateTime _openDate;

        [XmlElement(DataType = "date")]
        public System.DateTime OpenDate
        {
            get
            {
                return _openDate;
            }
            set
            {
                _openDate = value;
                _shouldSerializeOpenDate = true;
            }
        }

        private bool _shouldSerializeOpenTime;

        private System.DateTime? _openTime;

        [XmlElement(DataType = "time")]
        public System.DateTime OpenTime
        {
            get
            {
                if (_openTime.HasValue)
                {
                    return _openTime.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _openTime = value;
                _shouldSerializeOpenTime = true;
            }
        }

        [XmlIgnore()]
        public bool OpenTimeSpecified
        {
            get
            {
                return _openTime.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _openTime = null;
                }
            }
        }

        private bool _shouldSerializeEvalEnd;

        private System.DateTime? _evalEnd;

        [XmlElement(DataType = "date")]
        public System.DateTime EvalEnd
        {
            get
            {
                if (_evalEnd.HasValue)
                {
                    return _evalEnd.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _evalEnd = value;
                _shouldSerializeEvalEnd = true;
            }
        }

        [XmlIgnore()]
        public bool EvalEndSpecified
        {
            get
            {
                return _evalEnd.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _evalEnd = null;
                }
            }
        }

        [XmlElement(DataType = "normalizedString")]
        [StringLength(60)]
        public string SubmLoc { get; set; }

        private bool _shouldSerializeCnstStart;

        private System.DateTime? _cnstStart;

        [XmlElement(DataType = "date")]
        public System.DateTime CnstStart
        {
            get
            {
                if (_cnstStart.HasValue)
                {
                    return _cnstStart.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _cnstStart = value;
                _shouldSerializeCnstStart = true;
            }
        }

        [XmlIgnore()]
        public bool CnstStartSpecified
        {
            get
            {
                return _cnstStart.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _cnstStart = null;
                }
            }
        }

        private bool _shouldSerializeCnstEnd;

        private System.DateTime? _cnstEnd;

        [XmlElement(DataType = "date")]
        public System.DateTime CnstEnd
        {
            get
            {
                if (_cnstEnd.HasValue)
                {
                    return _cnstEnd.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _cnstEnd = value;
                _shouldSerializeCnstEnd = true;
            }
        }

        [XmlIgnore()]
        public bool CnstEndSpecified
        {
            get
            {
                return _cnstEnd.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _cnstEnd = null;
                }
            }
        }

        [XmlElement(DataType = "normalizedString")]
        [StringLength(20)]
        public string ContrNo { get; set; }

        private bool _shouldSerializeContrDate;

        private System.DateTime? _contrDate;

        [XmlElement(DataType = "date")]
        public System.DateTime ContrDate
        {
            get
            {
                if (_contrDate.HasValue)
                {
                    return _contrDate.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _contrDate = value;
                _shouldSerializeContrDate = true;
            }
        }

        [XmlIgnore()]
        public bool ContrDateSpecified
        {
            get
            {
                return _contrDate.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _contrDate = null;
                }
            }
        }

        [XmlElement(DataType = "normalizedString")]
        [StringLength(60)]
        public string AcceptType { get; set; }

        private bool _shouldSerializeAcceptDate;

        private System.DateTime? _acceptDate;

        [XmlElement(DataType = "date")]
        public System.DateTime AcceptDate
        {
            get
            {
                if (_acceptDate.HasValue)
                {
                    return _acceptDate.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _acceptDate = value;
                _shouldSerializeAcceptDate = true;
            }
        }

        [XmlIgnore()]
        public bool AcceptDateSpecified
        {
            get
            {
                return _acceptDate.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _acceptDate = null;
                }
            }
        }

        [XmlElement(DataType = "nonNegativeInteger")]
        public string WarrDur { get; set; }

        private bool _shouldSerializeWarrUnit;

        private tgWarrUnit? _warrUnit;
        public tgWarrUnit WarrUnit
        {
            get
            {
                if (_warrUnit.HasValue)
                {
                    return _warrUnit.Value;
                }
                return tgWarrUnit.Years;
            }
            set
            {
                _warrUnit = value;
                _shouldSerializeWarrUnit = true;
            }
        }

        [XmlIgnore()]
        public bool WarrUnitSpecified
        {
            get
            {
                return _warrUnit.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _warrUnit = null;
                }
            }
        }

        private bool _shouldSerializeWarrEnd;

        private System.DateTime? _warrEnd;

        [XmlElement(DataType = "date")]
        public System.DateTime WarrEnd
        {
            get
            {
                if (_warrEnd.HasValue)
                {
                    return _warrEnd.Value;
                }
                return default(System.DateTime);
            }
            set
            {
                _warrEnd = value;
                _shouldSerializeWarrEnd = true;
            }
        }

        [XmlIgnore()]
        public bool WarrEndSpecified
        {
            get
            {
                return _warrEnd.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _warrEnd = null;
                }
            }
        }

        private bool _shouldSerializePerformPcnt;

        private decimal? _performPcnt;
        public decimal PerformPcnt
        {
            get
            {
                if (_performPcnt.HasValue)
                {
                    return _performPcnt.Value;
                }
                return decimal.Zero;
            }
            set
            {
                _performPcnt = value;
                _shouldSerializePerformPcnt = true;
            }
        }

        [XmlIgnore()]
        public bool PerformPcntSpecified
        {
            get
            {
                return _performPcnt.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _performPcnt = null;
                }
            }
        }

        private bool _shouldSerializeWarrantPcnt;

        private decimal? _warrantPcnt;
        public decimal WarrantPcnt
        {
            get
            {
                if (_warrantPcnt.HasValue)
                {
                    return _warrantPcnt.Value;
                }
                return decimal.Zero;
            }
            set
            {
                _warrantPcnt = value;
                _shouldSerializeWarrantPcnt = true;
            }
        }

        [XmlIgnore()]
        public bool WarrantPcntSpecified
        {
            get
            {
                return _warrantPcnt.HasValue;
            }
            set
            {
                if (value == false)
                {
                    _warrantPcnt = null;
                }
            }
        }

        private List<tgCOInfo> _cOInfo;

        [System.Xml.Serialization.XmlElementAttribute("COInfo")]
        public List<tgCOInfo> COInfo
        {
            get
            {
                if ((this._cOInfo == null))
                {
                    this._cOInfo = new List<tgCOInfo>();
                }
                return this._cOInfo;
            }
            set
            {
                this._cOInfo = value;
            }
        }

        public virtual bool ShouldSerializeCOInfo()
        {
            return COInfo != null && COInfo.Count > 0;
        }

        private tgMaintInfo _maintInfo;

        public tgMaintInfo MaintInfo
        {
            get
            {
                if ((this._maintInfo == null))
                {
                    this._maintInfo = new tgMaintInfo();
                }
                return this._maintInfo;
            }
            set
            {
                this._maintInfo = value;
            }
        }

        private tgMastAgrInfo _mastAgrInfo;

        public tgMastAgrInfo MastAgrInfo
        {
            get
            {
                if ((this._mastAgrInfo == null))
                {
                    this._mastAgrInfo = new tgMastAgrInfo();
                }
                return this._mastAgrInfo;
            }
            set
            {
                this._mastAgrInfo = value;
            }
        }

        private List<tgCashDiscount> _cashDiscount;

        [System.Xml.Serialization.XmlElementAttribute("CashDiscount")]
        public List<tgCashDiscount> CashDiscount
        {
            get
            {
                if ((this._cashDiscount == null))
                {
                    this._cashDiscount = new List<tgCashDiscount>();
                }
                return this._cashDiscount;
            }
            set
            {
                this._cashDiscount = value;
            }
        }

        public virtual bool ShouldSerializeCashDiscount()
        {
            return CashDiscount != null && CashDiscount.Count > 0;
        }

        public virtual bool ShouldSerializeCat()
        {
            if (_shouldSerializeCat)
            {
                return true;
            }
            return this._cat != tgCat.OpenProc;
        }

        public virtual bool ShouldSerializeSpecialType()
        {
            if (_shouldSerializeSpecialType)
            {
                return true;
            }
            return this._specialType != tgSpecialType.Maint;
        }

        public virtual bool ShouldSerializeBidDate()
        {
            if (_shouldSerializeBidDate)
            {
                return true;
            }
            return this._bidDate != default(System.DateTime);
        }

        public virtual bool ShouldSerializeOpenDate()
        {
            if (_shouldSerializeOpenDate)
            {
                return true;
            }
            return this._openDate != default(System.DateTime);
        }

        public virtual bool ShouldSerializeOpenTime()
        {
            if (_shouldSerializeOpenTime)
            {
                return true;
            }
            return this._openTime != default(System.DateTime);
        }

        public virtual bool ShouldSerializeEvalEnd()
        {
            if (_shouldSerializeEvalEnd)
            {
                return true;
            }
            return this._evalEnd != default(System.DateTime);
        }

        public virtual bool ShouldSerializeCnstStart()
        {
            if (_shouldSerializeCnstStart)
            {
                return true;
            }
            return this._cnstStart != default(System.DateTime);
        }

        public virtual bool ShouldSerializeCnstEnd()
        {
            if (_shouldSerializeCnstEnd)
            {
                return true;
            }
            return this._cnstEnd != default(System.DateTime);
        }

        public virtual bool ShouldSerializeContrDate()
        {
            if (_shouldSerializeContrDate)
            {
                return true;
            }
            return this._contrDate != default(System.DateTime);
        }

        public virtual bool ShouldSerializeAcceptDate()
        {
            if (_shouldSerializeAcceptDate)
            {
                return true;
            }
            return this._acceptDate != default(System.DateTime);
        }

        public virtual bool ShouldSerializeWarrUnit()
        {
            if (_shouldSerializeWarrUnit)
            {
                return true;
            }
            return this._warrUnit != tgWarrUnit.Years;
        }

        public virtual bool ShouldSerializeWarrEnd()
        {
            if (_shouldSerializeWarrEnd)
            {
                return true;
            }
            return this._warrEnd != default(System.DateTime);
        }

        public virtual bool ShouldSerializePerformPcnt()
        {
            if (_shouldSerializePerformPcnt)
            {
                return true;
            }
            return this._performPcnt != decimal.Zero;
        }

        public virtual bool ShouldSerializeWarrantPcnt()
        {
            if (_shouldSerializeWarrantPcnt)
            {
                return true;
            }
            return this._warrantPcnt != decimal.Zero;
        }

        public virtual bool ShouldSerializeMaintInfo()
        {
            return _maintInfo != null;
        }

        public virtual bool ShouldSerializeMastAgrInfo()
        {
            return _mastAgrInfo != null;
        }

        public virtual bool ShouldSerializeBoQID()
        {
            return !string.IsNullOrEmpty(BoQID);
        }

        public virtual bool ShouldSerializeCur()
        {
            return !string.IsNullOrEmpty(Cur);
        }

        public virtual bool ShouldSerializeCurLbl()
        {
            return !string.IsNullOrEmpty(CurLbl);
        }

        public virtual bool ShouldSerializeSubmLoc()
        {
            return !string.IsNullOrEmpty(SubmLoc);
        }

        public virtual bool ShouldSerializeContrNo()
        {
            return !string.IsNullOrEmpty(ContrNo);
        }

        public virtual bool ShouldSerializeAcceptType()
        {
            return !string.IsNullOrEmpty(AcceptType);
        }

        public virtual bool ShouldSerializeWarrDur()
        {
            return !string.IsNullOrEmpty(WarrDur);
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgAwardInfo));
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

        public static bool Deserialize(string input, out tgAwardInfo obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgAwardInfo obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgAwardInfo Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgAwardInfo)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        public static tgAwardInfo Deserialize(System.IO.Stream s)
        {
            return ((tgAwardInfo)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgAwardInfo obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgAwardInfo obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgAwardInfo LoadFromFile(string fileName)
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
