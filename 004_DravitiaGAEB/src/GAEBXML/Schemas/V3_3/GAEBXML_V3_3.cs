using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{
    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.4.0.7")]
    public class tgECCtgy
    {
        private bool _shouldSerializePortion;
        private string _eleNo;
        private tgMLText _descr;
        private tgECBody _eCBody;
        private List<tgProperty> _property;
        private decimal? _portion;
        private tgTotals _totals;
        private List<tgCtlgAssign> _ctlgAssign;
        private string _id;
        private string _elePart;
        private static XmlSerializer serializer;

        public tgECCtgy()
        {
        }

        [XmlElement(DataType = "normalizedString")]
        public string EleNo
        {
            get { return _eleNo; }
            set { _eleNo = value; }
        }

        public tgMLText Descr
        {
            get
            {
                if (_descr == null)
                {
                    _descr = new tgMLText();
                }
                return _descr;
            }
            set { _descr = value; }
        }

        public tgECBody ECBody
        {
            get
            {
                if (_eCBody == null)
                {
                    _eCBody = new tgECBody();
                }
                return _eCBody;
            }
            set { _eCBody = value; }
        }

        [XmlElement("Property")]
        public List<tgProperty> Property
        {
            get
            {
                if (_property == null)
                {
                    _property = new List<tgProperty>();
                }
                return _property;
            }
            set { _property = value; }
        }

        public decimal Portion
        {
            get { return _portion ?? decimal.Zero; }
            set
            {
                _portion = value;
                _shouldSerializePortion = true;
            }
        }

        [XmlIgnore]
        public bool PortionSpecified
        {
            get { return _portion.HasValue; }
            set
            {
                if (!value)
                {
                    _portion = null;
                }
            }
        }

        public tgTotals Totals
        {
            get
            {
                if (_totals == null)
                {
                    _totals = new tgTotals();
                }
                return _totals;
            }
            set { _totals = value; }
        }

        [XmlElement("CtlgAssign")]
        public List<tgCtlgAssign> CtlgAssign
        {
            get
            {
                if (_ctlgAssign == null)
                {
                    _ctlgAssign = new List<tgCtlgAssign>();
                }
                return _ctlgAssign;
            }
            set { _ctlgAssign = value; }
        }

        [XmlAttribute(DataType = "ID")]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        [XmlAttribute(DataType = "normalizedString")]
        public string ElePart
        {
            get { return _elePart; }
            set { _elePart = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(tgECCtgy));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeProperty()
        {
            return Property != null && Property.Count > 0;
        }

        public virtual bool ShouldSerializeCtlgAssign()
        {
            return CtlgAssign != null && CtlgAssign.Count > 0;
        }

        public virtual bool ShouldSerializePortion()
        {
            if (_shouldSerializePortion)
            {
                return true;
            }
            return _portion != decimal.Zero;
        }

        public virtual bool ShouldSerializeDescr()
        {
            return _descr != null;
        }

        public virtual bool ShouldSerializeECBody()
        {
            return _eCBody != null;
        }

        public virtual bool ShouldSerializeTotals()
        {
            return _totals != null;
        }

        public virtual bool ShouldSerializeEleNo()
        {
            return !string.IsNullOrEmpty(EleNo);
        }

        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(ID);
        }

        public virtual bool ShouldSerializeElePart()
        {
            return !string.IsNullOrEmpty(ElePart);
        }

        public virtual string Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = true };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgECCtgy obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgECCtgy obj)
        {
            return Deserialize(input, out obj, out Exception exception);
        }

        public static tgECCtgy Deserialize(string input)
        {
            using (var stringReader = new StringReader(input))
            {
                return (tgECCtgy)Serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }

        public static tgECCtgy Deserialize(Stream s)
        {
            return (tgECCtgy)Serializer.Deserialize(s);
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            string xmlString = Serialize();
            var fileInfo = new FileInfo(fileName);
            using (StreamWriter streamWriter = fileInfo.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgECCtgy obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgECCtgy obj)
        {
            return LoadFromFile(fileName, out obj, out Exception exception);
        }

        public static tgECCtgy LoadFromFile(string fileName)
        {
            string xmlString;
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var streamReader = new StreamReader(fileStream))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.4.0.7")]
    public class tgECBody
    {
        private List<tgECCtgy> _eCCtgy;
        private List<tgCostElement> _costElement;
        private List<tgDimensionElement> _dimensionElement;
        private List<tgCategoryElement> _categoryElement;
        private static XmlSerializer serializer;

        public tgECBody()
        {
        }

        [XmlElement("ECCtgy")]
        public List<tgECCtgy> ECCtgy
        {
            get
            {
                if (_eCCtgy == null)
                {
                    _eCCtgy = new List<tgECCtgy>();
                }
                return _eCCtgy;
            }
            set { _eCCtgy = value; }
        }

        [XmlElement("CostElement")]
        public List<tgCostElement> CostElement
        {
            get
            {
                if (_costElement == null)
                {
                    _costElement = new List<tgCostElement>();
                }
                return _costElement;
            }
            set { _costElement = value; }
        }

        [XmlElement("DimensionElement")]
        public List<tgDimensionElement> DimensionElement
        {
            get
            {
                if (_dimensionElement == null)
                {
                    _dimensionElement = new List<tgDimensionElement>();
                }
                return _dimensionElement;
            }
            set { _dimensionElement = value; }
        }

        [XmlElement("CategoryElement")]
        public List<tgCategoryElement> CategoryElement
        {
            get
            {
                if (_categoryElement == null)
                {
                    _categoryElement = new List<tgCategoryElement>();
                }
                return _categoryElement;
            }
            set { _categoryElement = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(tgECBody));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeECCtgy()
        {
            return ECCtgy != null && ECCtgy.Count > 0;
        }

        public virtual bool ShouldSerializeCostElement()
        {
            return CostElement != null && CostElement.Count > 0;
        }

        public virtual bool ShouldSerializeDimensionElement()
        {
            return DimensionElement != null && DimensionElement.Count > 0;
        }

        public virtual bool ShouldSerializeCategoryElement()
        {
            return CategoryElement != null && CategoryElement.Count > 0;
        }

        public virtual string Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = true };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgECBody obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgECBody obj)
        {
            return Deserialize(input, out obj, out Exception exception);
        }

        public static tgECBody Deserialize(string input)
        {
            using (var stringReader = new StringReader(input))
            {
                return (tgECBody)Serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }

        public static tgECBody Deserialize(Stream s)
        {
            return (tgECBody)Serializer.Deserialize(s);
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            string xmlString = Serialize();
            var fileInfo = new FileInfo(fileName);
            using (StreamWriter streamWriter = fileInfo.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgECBody obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgECBody obj)
        {
            return LoadFromFile(fileName, out obj, out Exception exception);
        }

        public static tgECBody LoadFromFile(string fileName)
        {
            string xmlString;
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var streamReader = new StreamReader(fileStream))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.4.0.7")]
    public class tgConsortiumMember
    {
        private string _description;
        private tgAddress _address;
        private string _id;
        private static XmlSerializer serializer;

        public tgConsortiumMember()
        {
        }

        [XmlElement(DataType = "normalizedString")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public tgAddress Address
        {
            get
            {
                if (_address == null)
                {
                    _address = new tgAddress();
                }
                return _address;
            }
            set { _address = value; }
        }

        [XmlAttribute(DataType = "ID")]
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(tgConsortiumMember));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeAddress()
        {
            return _address != null;
        }

        public virtual bool ShouldSerializeDescription()
        {
            return !string.IsNullOrEmpty(Description);
        }

        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(ID);
        }

        public virtual string Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = true };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgConsortiumMember obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgConsortiumMember obj)
        {
            return Deserialize(input, out obj, out Exception exception);
        }

        public static tgConsortiumMember Deserialize(string input)
        {
            using (var stringReader = new StringReader(input))
            {
                return (tgConsortiumMember)Serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }

        public static tgConsortiumMember Deserialize(Stream s)
        {
            return (tgConsortiumMember)Serializer.Deserialize(s);
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            string xmlString = Serialize();
            var fileInfo = new FileInfo(fileName);
            using (StreamWriter streamWriter = fileInfo.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgConsortiumMember obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgConsortiumMember obj)
        {
            return LoadFromFile(fileName, out obj, out Exception exception);
        }

        public static tgConsortiumMember LoadFromFile(string fileName)
        {
            string xmlString;
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var streamReader = new StreamReader(fileStream))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.4.0.7")]
    public class tgECBkdn
    {
        private bool _shouldSerializeAlignment;
        private bool _shouldSerializeNum;
        private bool _shouldSerializeType;
        private tgECBkdnType _type;
        private string _lblOutline;
        private string _length;
        private tgYesNo _num;
        private tgLeftRight? _alignment;
        private static XmlSerializer serializer;

        public tgECBkdn()
        {
        }

        public tgECBkdnType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                _shouldSerializeType = true;
            }
        }

        [XmlElement(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string LblOutline
        {
            get { return _lblOutline; }
            set { _lblOutline = value; }
        }

        [XmlElement(DataType = "integer")]
        public string Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public tgYesNo Num
        {
            get { return _num; }
            set
            {
                _num = value;
                _shouldSerializeNum = true;
            }
        }

        public tgLeftRight Alignment
        {
            get { return _alignment ?? tgLeftRight.left; }
            set
            {
                _alignment = value;
                _shouldSerializeAlignment = true;
            }
        }

        [XmlIgnore]
        public bool AlignmentSpecified
        {
            get { return _alignment.HasValue; }
            set
            {
                if (!value)
                {
                    _alignment = null;
                }
            }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(tgECBkdn));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeType()
        {
            if (_shouldSerializeType)
            {
                return true;
            }
            return _type != default(tgECBkdnType);
        }

        public virtual bool ShouldSerializeNum()
        {
            if (_shouldSerializeNum)
            {
                return true;
            }
            return _num != default(tgYesNo);
        }

        public virtual bool ShouldSerializeAlignment()
        {
            if (_shouldSerializeAlignment)
            {
                return true;
            }
            return _alignment != tgLeftRight.left;
        }

        public virtual bool ShouldSerializeLblOutline()
        {
            return !string.IsNullOrEmpty(LblOutline);
        }

        public virtual bool ShouldSerializeLength()
        {
            return !string.IsNullOrEmpty(Length);
        }

        public virtual string Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = true };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgECBkdn obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgECBkdn obj)
        {
            return Deserialize(input, out obj, out Exception exception);
        }

        public static tgECBkdn Deserialize(string input)
        {
            using (var stringReader = new StringReader(input))
            {
                return (tgECBkdn)Serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }

        public static tgECBkdn Deserialize(Stream s)
        {
            return (tgECBkdn)Serializer.Deserialize(s);
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            string xmlString = Serialize();
            var fileInfo = new FileInfo(fileName);
            using (StreamWriter streamWriter = fileInfo.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgECBkdn obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgECBkdn obj)
        {
            return LoadFromFile(fileName, out obj, out Exception exception);
        }

        public static tgECBkdn LoadFromFile(string fileName)
        {
            string xmlString;
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var streamReader = new StreamReader(fileStream))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("Xsd2Code", "4.4.0.7")]
    public class tgDateOfInformation
    {
        private bool _shouldSerializeDate;
        private DateTime _date;
        private List<tgAddText> _addText;
        private static XmlSerializer serializer;

        public tgDateOfInformation()
        {
        }

        [XmlElement(DataType = "date")]
        public DateTime Date
        {
            get { return _date; }
            set
            {
                _date = value;
                _shouldSerializeDate = true;
            }
        }

        [XmlElement("AddText")]
        public List<tgAddText> AddText
        {
            get
            {
                if (_addText == null)
                {
                    _addText = new List<tgAddText>();
                }
                return _addText;
            }
            set { _addText = value; }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(tgDateOfInformation));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeAddText()
        {
            return AddText != null && AddText.Count > 0;
        }

        public virtual bool ShouldSerializeDate()
        {
            if (_shouldSerializeDate)
            {
                return true;
            }
            return _date != default(DateTime);
        }

        public virtual string Serialize()
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { Indent = true };
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, settings);
                Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0L, SeekOrigin.Begin);
                using (var streamReader = new StreamReader(memoryStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }

        public static bool Deserialize(string input, out tgDateOfInformation obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string input, out tgDateOfInformation obj)
        {
            return Deserialize(input, out obj, out Exception exception);
        }

        public static tgDateOfInformation Deserialize(string input)
        {
            using (var stringReader = new StringReader(input))
            {
                return (tgDateOfInformation)Serializer.Deserialize(XmlReader.Create(stringReader));
            }
        }

        public static tgDateOfInformation Deserialize(Stream s)
        {
            return (tgDateOfInformation)Serializer.Deserialize(s);
        }

        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            string xmlString = Serialize();
            var fileInfo = new FileInfo(fileName);
            using (StreamWriter streamWriter = fileInfo.CreateText())
            {
                streamWriter.WriteLine(xmlString);
            }
        }

        public static bool LoadFromFile(string fileName, out tgDateOfInformation obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out tgDateOfInformation obj)
        {
            return LoadFromFile(fileName, out obj, out Exception exception);
        }

        public static tgDateOfInformation LoadFromFile(string fileName)
        {
            string xmlString;
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (var streamReader = new StreamReader(fileStream))
            {
                xmlString = streamReader.ReadToEnd();
            }
            return Deserialize(xmlString);
        }
    }
}
