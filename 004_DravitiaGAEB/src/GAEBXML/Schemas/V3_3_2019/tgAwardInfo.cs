using System;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public partial class tgAwardInfo
    {

        private string _boQID;

        private System.Nullable<tgCat> _cat;

        private bool _shouldSerializeWarrUnit;

        private bool _shouldSerializeCat;

        private System.Nullable<tgSpecialType> _specialType;

        private bool _shouldSerializeSpecialType;

        private string _cur;

        private string _curLbl;

        private System.Nullable<System.DateTime> _bidDate;

        private bool _shouldSerializeBidDate;

        private System.DateTime _openDate;

        private bool _shouldSerializeOpenDate;

        private System.Nullable<System.DateTime> _openTime;

        private bool _shouldSerializeOpenTime;

        private System.Nullable<System.DateTime> _evalEnd;

        private bool _shouldSerializeEvalEnd;

        private string _submLoc;

        private System.Nullable<System.DateTime> _cnstStart;

        private bool _shouldSerializeCnstStart;

        private System.Nullable<System.DateTime> _cnstEnd;

        private bool _shouldSerializeCnstEnd;

        private string _contrNo;

        private System.Nullable<System.DateTime> _contrDate;

        private bool _shouldSerializeContrDate;

        private string _acceptType;

        private System.Nullable<System.DateTime> _acceptDate;

        private bool _shouldSerializeAcceptDate;

        private string _warrDur;

        private System.Nullable<tgWarrUnit> _warrUnit;

        private System.Nullable<System.DateTime> _warrEnd;

        private bool _shouldSerializeWarrEnd;

        private System.Nullable<decimal> _performPcnt;

        private bool _shouldSerializePerformPcnt;

        private System.Nullable<decimal> _warrantPcnt;

        private bool _shouldSerializeWarrantPcnt;

        private List<tgCOInfo> _cOInfo;

        private tgMaintInfo _maintInfo;

        private tgMastAgrInfo _mastAgrInfo;

        private List<tgCashDiscount> _cashDiscount;

        private static System.Xml.Serialization.XmlSerializer serializer;

        [System.Xml.Serialization.XmlElement(DataType = "normalizedString")]
        public string BoQID
        {
            get
            {
                return this._boQID;
            }
            set
            {
                this._boQID = value;
            }
        }

        public tgCat Cat
        {
            get
            {
                if ((this._cat.HasValue == true))
                {
                    return this._cat.Value;
                }
                else
                {
                    return tgCat.OpenProc;
                }
            }
            set
            {
                this._cat = value;
                this._shouldSerializeCat = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool CatSpecified
        {
            get
            {
                return this._cat.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._cat = default;
                }
            }
        }

        public tgSpecialType SpecialType
        {
            get
            {
                if ((this._specialType.HasValue == true))
                {
                    return this._specialType.Value;
                }
                else
                {
                    return tgSpecialType.Maint;
                }
            }
            set
            {
                this._specialType = value;
                this._shouldSerializeSpecialType = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool SpecialTypeSpecified
        {
            get
            {
                return this._specialType.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._specialType = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "normalizedString")]
        [StringLength(4)]
        public string Cur
        {
            get
            {
                return this._cur;
            }
            set
            {
                this._cur = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "normalizedString")]
        [StringLength(50)]
        public string CurLbl
        {
            get
            {
                return this._curLbl;
            }
            set
            {
                this._curLbl = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime BidDate
        {
            get
            {
                if ((this._bidDate.HasValue == true))
                {
                    return this._bidDate.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._bidDate = value;
                this._shouldSerializeBidDate = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool BidDateSpecified
        {
            get
            {
                return this._bidDate.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._bidDate = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime OpenDate
        {
            get
            {
                return this._openDate;
            }
            set
            {
                this._openDate = value;
                this._shouldSerializeOpenDate = true;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "time")]
        public System.DateTime OpenTime
        {
            get
            {
                if ((this._openTime.HasValue == true))
                {
                    return this._openTime.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._openTime = value;
                this._shouldSerializeOpenTime = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool OpenTimeSpecified
        {
            get
            {
                return this._openTime.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._openTime = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime EvalEnd
        {
            get
            {
                if ((this._evalEnd.HasValue == true))
                {
                    return this._evalEnd.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._evalEnd = value;
                this._shouldSerializeEvalEnd = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool EvalEndSpecified
        {
            get
            {
                return this._evalEnd.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._evalEnd = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "normalizedString")]
        [StringLength(60)]
        public string SubmLoc
        {
            get
            {
                return this._submLoc;
            }
            set
            {
                this._submLoc = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime CnstStart
        {
            get
            {
                if ((this._cnstStart.HasValue == true))
                {
                    return this._cnstStart.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._cnstStart = value;
                this._shouldSerializeCnstStart = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool CnstStartSpecified
        {
            get
            {
                return this._cnstStart.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._cnstStart = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime CnstEnd
        {
            get
            {
                if ((this._cnstEnd.HasValue == true))
                {
                    return this._cnstEnd.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._cnstEnd = value;
                this._shouldSerializeCnstEnd = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool CnstEndSpecified
        {
            get
            {
                return this._cnstEnd.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._cnstEnd = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "normalizedString")]
        [StringLength(20)]
        public string ContrNo
        {
            get
            {
                return this._contrNo;
            }
            set
            {
                this._contrNo = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime ContrDate
        {
            get
            {
                if ((this._contrDate.HasValue == true))
                {
                    return this._contrDate.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._contrDate = value;
                this._shouldSerializeContrDate = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool ContrDateSpecified
        {
            get
            {
                return this._contrDate.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._contrDate = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "normalizedString")]
        [StringLength(60)]
        public string AcceptType
        {
            get
            {
                return this._acceptType;
            }
            set
            {
                this._acceptType = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime AcceptDate
        {
            get
            {
                if ((this._acceptDate.HasValue == true))
                {
                    return this._acceptDate.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._acceptDate = value;
                this._shouldSerializeAcceptDate = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool AcceptDateSpecified
        {
            get
            {
                return this._acceptDate.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._acceptDate = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "nonNegativeInteger")]
        public string WarrDur
        {
            get
            {
                return this._warrDur;
            }
            set
            {
                this._warrDur = value;
            }
        }

        public tgWarrUnit WarrUnit
        {
            get
            {
                if ((this._warrUnit.HasValue == true))
                {
                    return this._warrUnit.Value;
                }
                else
                {
                    return tgWarrUnit.Years;
                }
            }
            set
            {
                this._warrUnit = value;
                this._shouldSerializeWarrUnit = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool WarrUnitSpecified
        {
            get
            {
                return this._warrUnit.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._warrUnit = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime WarrEnd
        {
            get
            {
                if ((this._warrEnd.HasValue == true))
                {
                    return this._warrEnd.Value;
                }
                else
                {
                    return default;
                }
            }
            set
            {
                this._warrEnd = value;
                this._shouldSerializeWarrEnd = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool WarrEndSpecified
        {
            get
            {
                return this._warrEnd.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._warrEnd = default;
                }
            }
        }

        public decimal PerformPcnt
        {
            get
            {
                if ((this._performPcnt.HasValue == true))
                {
                    return this._performPcnt.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._performPcnt = value;
                this._shouldSerializePerformPcnt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool PerformPcntSpecified
        {
            get
            {
                return this._performPcnt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._performPcnt = default;
                }
            }
        }

        public decimal WarrantPcnt
        {
            get
            {
                if ((this._warrantPcnt.HasValue == true))
                {
                    return this._warrantPcnt.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._warrantPcnt = value;
                this._shouldSerializeWarrantPcnt = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool WarrantPcntSpecified
        {
            get
            {
                return this._warrantPcnt.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._warrantPcnt = default;
                }
            }
        }

        [System.Xml.Serialization.XmlElement("COInfo")]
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

        [System.Xml.Serialization.XmlElement("CashDiscount")]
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

        public virtual bool ShouldSerializeCOInfo()
        {
            bool ListCond1 = (COInfo != null);
            bool ListCond2 = (COInfo.Count > 0);
            bool ListCondResult = (ListCond1 && ListCond2);
            bool ObjCond = (ListCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCashDiscount()
        {
            bool ListCond1 = (CashDiscount != null);
            bool ListCond2 = (CashDiscount.Count > 0);
            bool ListCondResult = (ListCond1 && ListCond2);
            bool ObjCond = (ListCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeBidDate()
        {
            if ((_shouldSerializeBidDate == true))
            {
                return true;
            }
            bool NullableCond1 = (BidDateSpecified && !(_bidDate.HasValue && (_bidDate.Value == default)));
            bool NullableCond2 = !_bidDate.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeOpenDate()
        {
            if ((_shouldSerializeOpenDate == true))
            {
                return true;
            }
            bool StructCond = (OpenDate != default);
            bool ObjCond = (StructCond == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeOpenTime()
        {
            if ((_shouldSerializeOpenTime == true))
            {
                return true;
            }
            bool NullableCond1 = (OpenTimeSpecified && !(_openTime.HasValue && (_openTime.Value == default)));
            bool NullableCond2 = !_openTime.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeEvalEnd()
        {
            if ((_shouldSerializeEvalEnd == true))
            {
                return true;
            }
            bool NullableCond1 = (EvalEndSpecified && !(_evalEnd.HasValue && (_evalEnd.Value == default)));
            bool NullableCond2 = !_evalEnd.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCnstStart()
        {
            if ((_shouldSerializeCnstStart == true))
            {
                return true;
            }
            bool NullableCond1 = (CnstStartSpecified && !(_cnstStart.HasValue && (_cnstStart.Value == default)));
            bool NullableCond2 = !_cnstStart.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCnstEnd()
        {
            if ((_shouldSerializeCnstEnd == true))
            {
                return true;
            }
            bool NullableCond1 = (CnstEndSpecified && !(_cnstEnd.HasValue && (_cnstEnd.Value == default)));
            bool NullableCond2 = !_cnstEnd.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeContrDate()
        {
            if ((_shouldSerializeContrDate == true))
            {
                return true;
            }
            bool NullableCond1 = (ContrDateSpecified && !(_contrDate.HasValue && (_contrDate.Value == default)));
            bool NullableCond2 = !_contrDate.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeAcceptDate()
        {
            if ((_shouldSerializeAcceptDate == true))
            {
                return true;
            }
            bool NullableCond1 = (AcceptDateSpecified && !(_acceptDate.HasValue && (_acceptDate.Value == default)));
            bool NullableCond2 = !_acceptDate.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeWarrEnd()
        {
            if ((_shouldSerializeWarrEnd == true))
            {
                return true;
            }
            bool NullableCond1 = (WarrEndSpecified && !(_warrEnd.HasValue && (_warrEnd.Value == default)));
            bool NullableCond2 = !_warrEnd.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializePerformPcnt()
        {
            if ((_shouldSerializePerformPcnt == true))
            {
                return true;
            }
            bool NullableCond1 = (PerformPcntSpecified && !(_performPcnt.HasValue && (_performPcnt.Value == default)));
            bool NullableCond2 = !_performPcnt.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeWarrantPcnt()
        {
            if ((_shouldSerializeWarrantPcnt == true))
            {
                return true;
            }
            bool NullableCond1 = (WarrantPcntSpecified && !(_warrantPcnt.HasValue && (_warrantPcnt.Value == default)));
            bool NullableCond2 = !_warrantPcnt.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCat()
        {
            if ((_shouldSerializeCat == true))
            {
                return true;
            }
            bool NullableCond1 = (CatSpecified && !(_cat.HasValue && (_cat.Value == tgCat.OpenProc)));
            bool NullableCond2 = !_cat.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeSpecialType()
        {
            if ((_shouldSerializeSpecialType == true))
            {
                return true;
            }
            bool NullableCond1 = (SpecialTypeSpecified && !(_specialType.HasValue && (_specialType.Value == tgSpecialType.Maint)));
            bool NullableCond2 = !_specialType.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeWarrUnit()
        {
            if ((_shouldSerializeWarrUnit == true))
            {
                return true;
            }
            bool NullableCond1 = (WarrUnitSpecified && !(_warrUnit.HasValue && (_warrUnit.Value == tgWarrUnit.Years)));
            bool NullableCond2 = !_warrUnit.HasValue;
            bool NullableCondResult = (NullableCond1 || NullableCond2);
            bool ObjCond = (NullableCondResult == true);
            return ObjCond;
        }

        public virtual bool ShouldSerializeMaintInfo()
        {
            bool ObjCond = (_maintInfo != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeMastAgrInfo()
        {
            bool ObjCond = (_mastAgrInfo != null);
            return ObjCond;
        }

        public virtual bool ShouldSerializeBoQID()
        {
            bool ObjCond = !string.IsNullOrEmpty(BoQID);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCur()
        {
            bool ObjCond = !string.IsNullOrEmpty(Cur);
            return ObjCond;
        }

        public virtual bool ShouldSerializeCurLbl()
        {
            bool ObjCond = !string.IsNullOrEmpty(CurLbl);
            return ObjCond;
        }

        public virtual bool ShouldSerializeSubmLoc()
        {
            bool ObjCond = !string.IsNullOrEmpty(SubmLoc);
            return ObjCond;
        }

        public virtual bool ShouldSerializeContrNo()
        {
            bool ObjCond = !string.IsNullOrEmpty(ContrNo);
            return ObjCond;
        }

        public virtual bool ShouldSerializeAcceptType()
        {
            bool ObjCond = !string.IsNullOrEmpty(AcceptType);
            return ObjCond;
        }

        public virtual bool ShouldSerializeWarrDur()
        {
            bool ObjCond = !string.IsNullOrEmpty(WarrDur);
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

        public static bool Deserialize(string input, out tgAwardInfo obj, out System.Exception exception)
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
                return ((tgAwardInfo)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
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

        public static bool LoadFromFile(string fileName, out tgAwardInfo obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgAwardInfo obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgAwardInfo LoadFromFile(string fileName)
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
