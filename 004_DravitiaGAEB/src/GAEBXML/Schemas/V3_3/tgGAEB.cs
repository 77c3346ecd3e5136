namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3 {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlRootAttribute("GAEB", Namespace="", IsNullable=false)]
    public class tgGAEB : GAEB_File_XML
    {
        private tgGAEBInfo _gAEBInfo;

        private tgPrjInfo _prjInfo;

        private tgAward _award;

        private tgQtyDetermination _qtyDeterm;

        private tgElementalCosting _elementalCosting;

        private tgInvoice _invoice;

        private System.Collections.Generic.List<tgOrder> _order;

        private System.Collections.Generic.List<tgAddText> _addText;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public tgGAEBInfo GAEBInfo
        {
            get
            {
                if ((this._gAEBInfo == null))
                {
                    this._gAEBInfo = new tgGAEBInfo();
                }
                return this._gAEBInfo;
            }
            set
            {
                this._gAEBInfo = value;
            }
        }
        
        public tgPrjInfo PrjInfo
        {
            get
            {
                if ((this._prjInfo == null))
                {
                    this._prjInfo = new tgPrjInfo();
                }
                return this._prjInfo;
            }
            set
            {
                this._prjInfo = value;
            }
        }
        
        public tgAward Award
        {
            get
            {
                if ((this._award == null))
                {
                    this._award = new tgAward();
                }
                return this._award;
            }
            set
            {
                this._award = value;
            }
        }
        
        public tgQtyDetermination QtyDeterm
        {
            get
            {
                if ((this._qtyDeterm == null))
                {
                    this._qtyDeterm = new tgQtyDetermination();
                }
                return this._qtyDeterm;
            }
            set
            {
                this._qtyDeterm = value;
            }
        }
        
        public tgElementalCosting ElementalCosting
        {
            get
            {
                if ((this._elementalCosting == null))
                {
                    this._elementalCosting = new tgElementalCosting();
                }
                return this._elementalCosting;
            }
            set
            {
                this._elementalCosting = value;
            }
        }
        
        public tgInvoice Invoice
        {
            get
            {
                if ((this._invoice == null))
                {
                    this._invoice = new tgInvoice();
                }
                return this._invoice;
            }
            set
            {
                this._invoice = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Order")]
        public System.Collections.Generic.List<tgOrder> Order
        {
            get
            {
                if ((this._order == null))
                {
                    this._order = new System.Collections.Generic.List<tgOrder>();
                }
                return this._order;
            }
            set
            {
                this._order = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgGAEB));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeOrder() {
            return ((this.Order != null) 
                        && (this.Order.Count > 0));
        }

        public virtual bool ShouldSerializeAddText() {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }

        public virtual bool ShouldSerializeGAEBInfo() {
            return (this._gAEBInfo != null);
        }

        public virtual bool ShouldSerializePrjInfo() {
            return (this._prjInfo != null);
        }

        public virtual bool ShouldSerializeAward() {
            return (this._award != null);
        }

        public virtual bool ShouldSerializeQtyDeterm() {
            return (this._qtyDeterm != null);
        }

        public virtual bool ShouldSerializeElementalCosting() {
            return (this._elementalCosting != null);
        }

        public virtual bool ShouldSerializeInvoice() {
            return (this._invoice != null);
        }

        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try {
                 memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgGAEB.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally {
                if ((streamReader != null)) {
                    streamReader.Dispose();
                }
                if ((memoryStream != null)) {
                    memoryStream.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string input, out tgGAEB obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = tgGAEB.Deserialize(input);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string input, out tgGAEB obj) {
            System.Exception exception = null;
            return tgGAEB.Deserialize(input, out obj, out exception);
        }
        
        public static tgGAEB Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgGAEB)(tgGAEB.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgGAEB Deserialize(System.IO.Stream s) {
            return ((tgGAEB)(tgGAEB.Serializer.Deserialize(s)));
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e) {
                exception = e;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Dispose();
            }
            finally {
                if ((streamWriter != null)) {
                    streamWriter.Dispose();
                }
            }
        }

        public static bool LoadFromFile(string fileName, out tgGAEB obj, out System.Exception exception) {
            exception = null;
            obj = null;
            try {
                obj = tgGAEB.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex) {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out tgGAEB obj) {
            System.Exception exception = null;
            return tgGAEB.LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgGAEB LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Dispose();
                file.Dispose();
                return tgGAEB.Deserialize(xmlString);
            }
            finally {
                if ((file != null)) {
                    file.Dispose();
                }
                if ((sr != null)) {
                    sr.Dispose();
                }
            }
        }


        public override GaebFileVersion Version => GaebFileVersion.GaebXml;

        public override bool IsCommerceExchangePhase => this.ShouldSerializeOrder() && this.Order.Count > 0 && this.Order[0].ShouldSerializeDP();

        internal bool IsGaebXmlV32UpgradedX51File { get; set; }

        public override string DetailedVersion { get { return "V3.3_Y2021-05"; } }

        public override GaebExchangePhase ExchangePhase
        {
            get
            {
                // Probably a 31 phase file
                if (this.ShouldSerializeQtyDeterm()
                    && this.QtyDeterm.ShouldSerializeDP()
                    && this.QtyDeterm.DP == tgQtyDetermDP.Item31)
                {
                    return GaebExchangePhase.Phase31;
                }

                // Phase 51.1 or 51.2
                if (this.ShouldSerializeElementalCosting() && this.ElementalCosting.ShouldSerializeDP())
                {
                    if (this.ElementalCosting.DP == tgDP.Item511)
                    {
                        return GaebExchangePhase.Phase51_1;
                    }
                    else if (this.ElementalCosting.DP == tgDP.Item512)
                    {
                        return GaebExchangePhase.Phase51_2;
                    }
                }

                // Possibly a 81-87 phase file
                if (this.ShouldSerializeAward() && this.Award.ShouldSerializeDP())
                {
                    switch (this.Award.DP)
                    {
                        case tgDP.Item81: return GaebExchangePhase.Phase81;
                        case tgDP.Item82: return GaebExchangePhase.Phase82;
                        case tgDP.Item83:
                        case tgDP.Item83Z:
                            return GaebExchangePhase.Phase83;
                        case tgDP.Item84:
                        case tgDP.Item84Z:
                            return GaebExchangePhase.Phase84;
                        case tgDP.Item85: return GaebExchangePhase.Phase85;
                        case tgDP.Item86:
                        case tgDP.Item86ZR:
                        case tgDP.Item86ZE:
                            return GaebExchangePhase.Phase86;
                        case tgDP.Item87: return GaebExchangePhase.Phase87;
                        default: return GaebExchangePhase.Unknown;
                    }
                }
                // Possibly a commerce phase (90-98) file
                else if (this.ShouldSerializeOrder() && this.Order.Count > 0 && this.Order[0].ShouldSerializeDP())
                {
                    switch (this.Order[0].DP)
                    {
                        case tgOrderDP.Item93: return GaebExchangePhase.Phase83;
                        case tgOrderDP.Item94: return GaebExchangePhase.Phase84;
                        case tgOrderDP.Item96: return GaebExchangePhase.Phase86;
                        case tgOrderDP.Item97: return GaebExchangePhase.Phase87;
                        case tgOrderDP.Item98: return GaebExchangePhase.Phase88;
                        default: return GaebExchangePhase.Unknown;
                    }
                }

                return GaebExchangePhase.Unknown;
            }
        }

        public override string ProgName => GetProgName();
        public override string ProgSystem => GetProgSystem();

        private string GetProgName()
        {
            if (!this.ShouldSerializeGAEBInfo())
            {
                return default(string);
            }

            if (!this.GAEBInfo.ShouldSerializeProgName())
            {
                return default(string);
            }

            return this.GAEBInfo.ProgName;
        }

        private string GetProgSystem()
        {
            if (!this.ShouldSerializeGAEBInfo())
            {
                return default(string);
            }

            if (!this.GAEBInfo.ShouldSerializeProgSystem())
            {
                return default(string);
            }

            return this.GAEBInfo.ProgSystem;
        }
    }
}
