namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgTotals
    {

        private bool _shouldSerializeTotalGross;

        private bool _shouldSerializeVATAmount;

        private bool _shouldSerializeTotalNet;

        private bool _shouldSerializeVAT;

        private bool _shouldSerializeTotal;

        private decimal _total;

        private decimal[] _items;

        private ItemsChoiceType[] _itemsElementName;

        private System.Nullable<decimal> _vAT;

        private System.Nullable<decimal> _totalNet;

        private tgTotalNetUpComp _totalNetUpComp;

        private System.Collections.Generic.List<tgVATPart> _vATPart;

        private System.Nullable<decimal> _vATAmount;

        private System.Nullable<decimal> _totalGross;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public decimal Total {
            get {
                return this._total;
            }
            set {
                this._total = value;
                this._shouldSerializeTotal = true;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DiscountAmt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DiscountPcnt", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TotAfterDisc", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TotalLSUM", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public decimal[] Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }

        public decimal VAT {
            get {
                if (this._vAT.HasValue)
                {
                    return this._vAT.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._vAT = value;
                this._shouldSerializeVAT = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATSpecified {
            get {
                return this._vAT.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._vAT = null;
                }
            }
        }

        public decimal TotalNet {
            get {
                if (this._totalNet.HasValue)
                {
                    return this._totalNet.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._totalNet = value;
                this._shouldSerializeTotalNet = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNetSpecified {
            get {
                return this._totalNet.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._totalNet = null;
                }
            }
        }

        public tgTotalNetUpComp TotalNetUpComp {
            get {
                if ((this._totalNetUpComp == null))
                {
                    this._totalNetUpComp = new tgTotalNetUpComp();
                }
                return this._totalNetUpComp;
            }
            set {
                this._totalNetUpComp = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VATPart")]
        public System.Collections.Generic.List<tgVATPart> VATPart {
            get {
                if ((this._vATPart == null))
                {
                    this._vATPart = new System.Collections.Generic.List<tgVATPart>();
                }
                return this._vATPart;
            }
            set {
                this._vATPart = value;
            }
        }

        public decimal VATAmount {
            get {
                if (this._vATAmount.HasValue)
                {
                    return this._vATAmount.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._vATAmount = value;
                this._shouldSerializeVATAmount = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VATAmountSpecified {
            get {
                return this._vATAmount.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._vATAmount = null;
                }
            }
        }

        public decimal TotalGross {
            get {
                if (this._totalGross.HasValue)
                {
                    return this._totalGross.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._totalGross = value;
                this._shouldSerializeTotalGross = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGrossSpecified {
            get {
                return this._totalGross.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._totalGross = null;
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgTotals));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeVATPart()
        {
            return VATPart?.Count > 0;
        }

        public virtual bool ShouldSerializeTotal()
        {
            if (_shouldSerializeTotal)
            {
                return true;
            }
            return (this._total != decimal.Zero);
        }

        public virtual bool ShouldSerializeVAT()
        {
            if (_shouldSerializeVAT)
            {
                return true;
            }
            return (this._vAT.GetValueOrDefault() != default(decimal) || !this._vAT.HasValue);
        }

        public virtual bool ShouldSerializeTotalNet()
        {
            if (_shouldSerializeTotalNet)
            {
                return true;
            }
            return (this._totalNet.GetValueOrDefault() != default(decimal) || !this._totalNet.HasValue);
        }

        public virtual bool ShouldSerializeVATAmount()
        {
            if (_shouldSerializeVATAmount)
            {
                return true;
            }
            return (this._vATAmount.GetValueOrDefault() != default(decimal) || !this._vATAmount.HasValue);
        }

        public virtual bool ShouldSerializeTotalGross()
        {
            if (_shouldSerializeTotalGross)
            {
                return true;
            }
            return (this._totalGross.GetValueOrDefault() != default(decimal) || !this._totalGross.HasValue);
        }

        public virtual bool ShouldSerializeTotalNetUpComp()
        {
            return (this._totalNetUpComp != null);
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

        public static bool Deserialize(string input, out tgTotals obj, out System.Exception exception)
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

        public static bool Deserialize(string input, out tgTotals obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        public static tgTotals Deserialize(string input)
        {
            System.IO.StringReader sr = null;
            try
            {
                sr = new System.IO.StringReader(input);
                return ((tgTotals)(Serializer.Deserialize(XmlReader.Create(sr))));
            }
            finally
            {
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }

        public static tgTotals Deserialize(System.IO.Stream s)
        {
            return ((tgTotals)(Serializer.Deserialize(s)));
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

        public static bool LoadFromFile(string fileName, out tgTotals obj, out System.Exception exception)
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

        public static bool LoadFromFile(string fileName, out tgTotals obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static tgTotals LoadFromFile(string fileName)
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
