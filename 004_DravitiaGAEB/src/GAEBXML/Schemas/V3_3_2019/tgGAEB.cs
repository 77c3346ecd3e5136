namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlRootAttribute("GAEB", Namespace="", IsNullable=false)]
    public class tgGAEB : GAEB_File_XML {
        private tgGAEBInfo _gAEBInfo;
        
        private tgPrjInfo _prjInfo;
        
        private tgAward _award;

        private tgInvoice _invoice;

        private System.Collections.Generic.List<tgOrder> _order;

        private tgQtyDetermination _qtyDeterm;

        private tgElementalCosting _elementalCosting;

        private System.Collections.Generic.List<tgAddText> _addText;

        /// <remarks/>
        public tgGAEBInfo GAEBInfo {
            get {
                if ((this._gAEBInfo == null)) {
                    this._gAEBInfo = new tgGAEBInfo();
                }
                return this._gAEBInfo;
            }
            set {
                this._gAEBInfo = value;
            }
        }
        
        /// <remarks/>
        public tgPrjInfo PrjInfo {
            get {
                if ((this._prjInfo == null)) {
                    this._prjInfo = new tgPrjInfo();
                }
                return this._prjInfo;
            }
            set {
                this._prjInfo = value;
            }
        }
        
        /// <remarks/>
        public tgAward Award {
            get {
                if ((this._award == null)) {
                    this._award = new tgAward();
                }
                return this._award;
            }
            set {
                this._award = value;
            }
        }

        public tgInvoice Invoice {
            get {
                if ((this._invoice == null)) {
                    this._invoice = new tgInvoice();
                }

                return this._invoice;
            }
            set {
                this._invoice = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Order")]
        public System.Collections.Generic.List<tgOrder> Order {
            get {
                if ((this._order == null)) {
                    this._order = new System.Collections.Generic.List<tgOrder>();
                }
                return this._order;
            }
            set {
                this._order = value;
            }
        }
        
        /// <remarks/>
        public tgQtyDetermination QtyDeterm {
            get {
                if ((this._qtyDeterm == null)) {
                    this._qtyDeterm = new tgQtyDetermination();
                }
                return this._qtyDeterm;
            }
            set {
                this._qtyDeterm = value;
            }
        }
        
        /// <remarks/>
        public tgElementalCosting ElementalCosting {
            get {
                if ((this._elementalCosting == null)) {
                    this._elementalCosting = new tgElementalCosting();
                }
                return this._elementalCosting;
            }
            set {
                this._elementalCosting = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer serializerField;
        
        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializerField == null)) {
                    serializerField = new System.Xml.Serialization.XmlSerializer(typeof(tgGAEB));
                }
                return serializerField;
            }
        }
        
        public virtual bool ShouldSerializeOrder() {
            return (this.Order != null) && (this.Order.Count > 0);
        }
        
        public virtual bool ShouldSerializeAddText() {
            return (this.AddText != null) && (this.AddText.Count > 0);
        }

        public virtual bool ShouldSerializeGAEBInfo() {
            if (this._gAEBInfo == null) {
                return false;
            }
            return true;
        }
        
        public virtual bool ShouldSerializePrjInfo() {
            if (this._prjInfo == null) {
                return false;
            }
            return true;
        }
        
        public virtual bool ShouldSerializeAward() {
            if (this._award == null) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeInvoice() {
            if (this._invoice == null) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeQtyDeterm() {
            if (this._qtyDeterm == null) {
                return false;
            }
            return true;
        }
        
        public virtual bool ShouldSerializeElementalCosting() {
            if (this._elementalCosting == null) {
                return false;
            }
            return true;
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
            catch (System.Exception e) {
                exception = e;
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

        /// <summary>
        /// Specifies whether the current document is for a commerce exchange,
        /// e.g. DA68 or DA87
        /// </summary>
        public override bool IsCommerceExchangePhase => ShouldSerializeOrder() && Order.Count > 0 && Order[0].ShouldSerializeDP();

        /// <summary>
        /// This proeprty is only set during deserialization of any origin file,
        /// as this information is not preserved during export (export is always V3.3_Y2019-05).
        /// </summary>
        internal bool IsUnreleasedY2018_11Version { get; set; }

        /// <summary>
        /// This is only tracked during import. Export is always final version 3.3 Y2019_05.
        /// </summary>
        internal bool IsGaebXmlV32UpgradedX51File { get; set; }

        public override string DetailedVersion {
            get {
                var version = "V3.3";
                if (ShouldSerializeGAEBInfo() && GAEBInfo.ShouldSerializeVersDate())
                {
                    // Version 3.3_Y2019-05 is based on V3.3_Y2018-11 with minor changes
                    if (GAEBInfo.VersDate == tgGAEBVersDate.Item201905)
                    {
                        version += "_Y2019-05";
                    }
                    // Version date is missing in 3.3 Y2018-11
                    else if (IsUnreleasedY2018_11Version)
                    {
                        version += "_Y2018-11";
                    }
                }
                else if (IsUnreleasedY2018_11Version)
                {
                    version += "_Y2018-11";
                }
                if (IsGaebXmlV32UpgradedX51File)
                {
                    version += "_X31_V3.2";
                }
                return version;
            }
        }

        public override GaebExchangePhase ExchangePhase {
            get {
                // 11.9: QtyDeterm has priority over other tags
                if (ShouldSerializeQtyDeterm() && QtyDeterm.ShouldSerializeDP() && QtyDeterm.DP == tgQtyDeterminationDP.Item31) {
                    return GaebExchangePhase.Phase31;
                }
                // 11.8: ElementalCosting has priority over Award and Order
                else if (ShouldSerializeElementalCosting() && ElementalCosting.ShouldSerializeDP()) {
                    switch (ElementalCosting.DP) {
                        case tgDP.Item511:
                            return GaebExchangePhase.Phase51_1;
                        case tgDP.Item512:
                            return GaebExchangePhase.Phase51_2;
                    }
                }
                // 11.6
                if (ShouldSerializeAward() && Award.ShouldSerializeDP()) {

                    switch (Award.DP) {
                        case tgDP.Item81:
                            return GaebExchangePhase.Phase81;
                        case tgDP.Item82:
                            return GaebExchangePhase.Phase82;
                        case tgDP.Item83:
                        case tgDP.Item83Z:
                            return GaebExchangePhase.Phase83;
                        case tgDP.Item84:
                        case tgDP.Item84Z:
                            return GaebExchangePhase.Phase84;
                        case tgDP.Item85:
                            return GaebExchangePhase.Phase85;
                        case tgDP.Item86:
                        case tgDP.Item86ZR:
                        case tgDP.Item86ZE:
                            return GaebExchangePhase.Phase86;
                        case tgDP.Item87:
                            return GaebExchangePhase.Phase87;
                    }
                }
                // 11.7
                else if (ShouldSerializeOrder() && Order.Count > 0 && Order[0].ShouldSerializeDP()) {
                    switch (Order[0].DP) {
                        case tgOrderDP.Item93:
                            return GaebExchangePhase.Phase83;
                        case tgOrderDP.Item94:
                            return GaebExchangePhase.Phase84;
                        case tgOrderDP.Item96:
                            return GaebExchangePhase.Phase86;
                        case tgOrderDP.Item97:
                            return GaebExchangePhase.Phase87;
                        case tgOrderDP.Item98:
                            return GaebExchangePhase.Phase88;
                        default:
                            break;
                    }
                }

                return GaebExchangePhase.Unknown;
            }
        }

        public override string ProgName => this.GetProgName();

        public override string ProgSystem => this.GetProgSystem();

        /// <summary>
        /// Gets the ProgName as saved in the file
        /// </summary>
        private string GetProgName()
        {
            if (!this.ShouldSerializeGAEBInfo())
            {
                return null;
            }

            if (!this.GAEBInfo.ShouldSerializeProgName())
            {
                return null;
            }

            return this.GAEBInfo.ProgName;
        }

        /// <summary>
        /// Gets the ProgSystem as saved in the file
        /// </summary>
        private string GetProgSystem()
        {
            if (!this.ShouldSerializeGAEBInfo())
            {
                return null;
            }

            if (!this.GAEBInfo.ShouldSerializeProgSystem())
            {
                return null;
            }

            return this.GAEBInfo.ProgSystem;
        }
    }
}
