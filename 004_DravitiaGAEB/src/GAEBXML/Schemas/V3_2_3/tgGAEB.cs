namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.Xml.Serialization.XmlRootAttribute("GAEB", Namespace="", IsNullable=false)]
    public class tgGAEB: GAEB_File_XML {

        private tgGAEBInfo _gAEBInfo;

        private tgPrjInfo _prjInfo;

        private tgAward _award;

        private tgQtyDetermination _qtyDeterm;

        private tgInvoice _invoice;

        private System.Collections.Generic.List<tgOrder> _order;

        private System.Collections.Generic.List<tgAddText> _addText;

        private static System.Xml.Serialization.XmlSerializer serializer;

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

        private static System.Xml.Serialization.XmlSerializer Serializer {
            get {
                if ((serializer == null)) {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgGAEB));
                }
                return serializer;
            }
        }

        public virtual bool ShouldSerializeOrder() {
            if ((this.Order == null)) {
                return false;
            }
            if ((this.Order.Count == 0)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeAddText() {
            if ((this.AddText == null)) {
                return false;
            }
            if ((this.AddText.Count == 0)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeGAEBInfo() {
            if ((this._gAEBInfo == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializePrjInfo() {
            if ((this._prjInfo == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeAward() {
            if ((this._award == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeQtyDeterm() {
            if ((this._qtyDeterm == null)) {
                return false;
            }
            return true;
        }

        public virtual bool ShouldSerializeInvoice() {
            if ((this._invoice == null)) {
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
                Serializer.Serialize(xmlWriter, this);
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

        public static tgGAEB Deserialize(string input) {
            System.IO.StringReader stringReader = null;
            try {
                stringReader = new System.IO.StringReader(input);
                return ((tgGAEB)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally {
                if ((stringReader != null)) {
                    stringReader.Dispose();
                }
            }
        }

        public override GaebFileVersion Version => GaebFileVersion.GaebXml;

        public override bool IsCommerceExchangePhase => ShouldSerializeOrder() && this.Order.Count > 0 && Order[0].ShouldSerializeDP();

        public override string DetailedVersion
        {
            get
            {
                return "V3.2_Y2012-01";
            }
        }

        public override GaebExchangePhase ExchangePhase
        {
            get
            {
                if (ShouldSerializeQtyDeterm() && QtyDeterm.ShouldSerializeDP() && QtyDeterm.DP == tgQtyDetermDP.Item31)
                {
                    return GaebExchangePhase.Phase31;
                }
                if (ShouldSerializeAward() && Award.ShouldSerializeDP())
                {
                    switch (Award.DP)
                    {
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
                        default:
                            return GaebExchangePhase.Unknown;
                    }
                }
                else if (ShouldSerializeOrder() && Order.Count > 0 && Order[0].ShouldSerializeDP())
                {
                    switch (Order[0].DP)
                    {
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
                            return GaebExchangePhase.Unknown;
                    }
                }
                return GaebExchangePhase.Unknown;
            }
        }

        public override string ProgName => GetProgName();

        public override string ProgSystem => GetProgSystem();

        private string GetProgName()
        {
            if (!ShouldSerializeGAEBInfo())
            {
                return null;
            }
            if (!GAEBInfo.ShouldSerializeProgName())
            {
                return null;
            }
            return GAEBInfo.ProgName;
        }

        private string GetProgSystem()
        {
            if (!ShouldSerializeGAEBInfo())
            {
                return null;
            }
            if (!GAEBInfo.ShouldSerializeProgSystem())
            {
                return null;
            }
            return GAEBInfo.ProgSystem;
        }
    }
}
