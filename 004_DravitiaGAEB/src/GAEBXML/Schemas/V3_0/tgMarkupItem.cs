namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgMarkupItem
    {
        private bool _shouldSerializeIT;
        private bool _shouldSerializeDiscountPcnt;
        private bool _shouldSerializeMarkup;
        private bool _shouldSerializeITMarkup;
        private bool _shouldSerializeMarkupType;
        private bool _shouldSerializeItemElementName;
        private bool _shouldSerializeRefDescr;
        private bool _shouldSerializeCOStatus;
        private bool _shouldSerializeKeyIt;
        private bool _shouldSerializeHourIt;
        private bool _shouldSerializeNotAppl;
        private bool _shouldSerializeProvisAccpt;
        private bool _shouldSerializeProvis;
        private bool _shouldSerializeAccepted;
        
        private string _aLNGroupNo;
        
        private string _aLNSerNo;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgAccepted> _accepted;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgProvis> _provis;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo> _provisAccpt;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo> _notAppl;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo> _hourIt;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo> _keyIt;
        
        private string _cONo;
        
        private Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgCOStatus _cOStatus;
        
        private System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRefDescr> _refDescr;
        
        private tgRefItem _item;
        
        private ItemChoiceType4 _itemElementName;
        
        private tgMarkupItemMarkupType _markupType;
        
        private System.Collections.Generic.List<tgMarkupSubQty> _markupSubQty;

        private System.Nullable<decimal> _iTMarkup;
        
        private System.Nullable<decimal> _markup;
        
        private System.Nullable<decimal> _discountPcnt;
        
        private decimal _it;
        
        private bool itFieldSpecified;
        
        private tgDescription _description;
        
        private System.Collections.Generic.List<tgCtlgAssign> _ctlgAssign;
        
        private string _id;
        
        private string _rNoPart;
        
        private string _rNoIndex;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNGroupNo
        {
            get
            {
                return this._aLNGroupNo;
            }
            set
            {
                this._aLNGroupNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ALNSerNo
        {
            get
            {
                return this._aLNSerNo;
            }
            set
            {
                this._aLNSerNo = value;
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgAccepted Accepted
        {
            get
            {
                if ((this._accepted.HasValue == true))
                {
                    return this._accepted.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgAccepted.AltAccept;
                }
            }
            set
            {
                this._accepted = value;
                this._shouldSerializeAccepted = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcceptedSpecified
        {
            get
            {
                return (this._accepted.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._accepted = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgAccepted>);
                }
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgProvis Provis
        {
            get
            {
                if ((this._provis.HasValue == true))
                {
                    return this._provis.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgProvis.WithoutTotal;
                }
            }
            set
            {
                this._provis = value;
                this._shouldSerializeProvis = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisSpecified
        {
            get
            {
                return (this._provis.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._provis = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgProvis>);
                }
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo ProvisAccpt
        {
            get
            {
                if ((this._provisAccpt.HasValue == true))
                {
                    return this._provisAccpt.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes;
                }
            }
            set
            {
                this._provisAccpt = value;
                this._shouldSerializeProvisAccpt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisAccptSpecified
        {
            get
            {
                return (this._provisAccpt.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._provisAccpt = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo NotAppl
        {
            get
            {
                if ((this._notAppl.HasValue == true))
                {
                    return this._notAppl.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes;
                }
            }
            set
            {
                this._notAppl = value;
                this._shouldSerializeNotAppl = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotApplSpecified
        {
            get
            {
                return (this._notAppl.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._notAppl = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo HourIt
        {
            get
            {
                if ((this._hourIt.HasValue == true))
                {
                    return this._hourIt.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes;
                }
            }
            set
            {
                this._hourIt = value;
                this._shouldSerializeHourIt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HourItSpecified
        {
            get
            {
                return (this._hourIt.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._hourIt = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo KeyIt
        {
            get
            {
                if ((this._keyIt.HasValue == true))
                {
                    return this._keyIt.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes;
                }
            }
            set
            {
                this._keyIt = value;
                this._shouldSerializeKeyIt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyItSpecified
        {
            get
            {
                return (this._keyIt.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._keyIt = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo
        {
            get
            {
                return this._cONo;
            }
            set
            {
                this._cONo = value;
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgCOStatus COStatus
        {
            get
            {
                return this._cOStatus;
            }
            set
            {
                this._cOStatus = value;
                this._shouldSerializeCOStatus = true;
            }
        }
        
        /// <remarks/>
        public Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRefDescr RefDescr
        {
            get
            {
                if ((this._refDescr.HasValue == true))
                {
                    return this._refDescr.Value;
                }
                else
                {
                    return Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRefDescr.Ref;
                }
            }
            set
            {
                this._refDescr = value;
                this._shouldSerializeRefDescr = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefDescrSpecified
        {
            get
            {
                return (this._refDescr.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._refDescr = default(System.Nullable<Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRefDescr>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("RefPerfNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlElement("RefRNo", typeof(tgRefItem))]
        [System.Xml.Serialization.XmlChoiceIdentifier("ItemElementName")]
        public tgRefItem Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName
        {
            get
            {
                return this._itemElementName;
            }
            set
            {
                this._itemElementName = value;
                this._shouldSerializeItemElementName = true;
            }
        }
        
        /// <remarks/>
        public tgMarkupItemMarkupType MarkupType
        {
            get
            {
                return this._markupType;
            }
            set
            {
                this._markupType = value;
                this._shouldSerializeMarkupType = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MarkupSubQty")]
        public System.Collections.Generic.List<tgMarkupSubQty> MarkupSubQty
        {
            get
            {
                if ((this._markupSubQty == null))
                {
                    this._markupSubQty = new System.Collections.Generic.List<tgMarkupSubQty>();
                }
                return this._markupSubQty;
            }
            set
            {
                this._markupSubQty = value;
            }
        }
        
        /// <remarks/>
        public decimal ITMarkup
        {
            get
            {
                if ((this._iTMarkup.HasValue == true))
                {
                    return this._iTMarkup.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._iTMarkup = value;
                this._shouldSerializeITMarkup = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITMarkupSpecified
        {
            get
            {
                return (this._iTMarkup.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._iTMarkup = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal Markup
        {
            get
            {
                if ((this._markup.HasValue == true))
                {
                    return this._markup.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._markup = value;
                this._shouldSerializeMarkup = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarkupSpecified
        {
            get
            {
                return (this._markup.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._markup = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal DiscountPcnt
        {
            get
            {
                if ((this._discountPcnt.HasValue == true))
                {
                    return this._discountPcnt.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._discountPcnt = value;
                this._shouldSerializeDiscountPcnt = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPcntSpecified
        {
            get
            {
                return (this._discountPcnt.HasValue == true);
            }
            set
            {
                if ((value == false))
                {
                    this._discountPcnt = default(System.Nullable<decimal>);
                }
            }
        }
        
        /// <remarks/>
        public decimal IT
        {
            get
            {
                return this._it;
            }
            set
            {
                this._it = value;
                this._shouldSerializeIT = true;
                this.itFieldSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ITSpecified
        {
            get
            {
                return this.itFieldSpecified;
            }
            set
            {
                this.itFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public tgDescription Description
        {
            get
            {
                if ((this._description == null))
                {
                    this._description = new tgDescription();
                }
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign")]
        public System.Collections.Generic.List<tgCtlgAssign> CtlgAssign
        {
            get
            {
                if ((this._ctlgAssign == null))
                {
                    this._ctlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                }
                return this._ctlgAssign;
            }
            set
            {
                this._ctlgAssign = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,14}")]
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string RNoPart
        {
            get
            {
                return this._rNoPart;
            }
            set
            {
                this._rNoPart = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.RegularExpressionAttribute("(_|[0-9]|[A-Z]|[a-z]){1,1}")]
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string RNoIndex
        {
            get
            {
                return this._rNoIndex;
            }
            set
            {
                this._rNoIndex = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgMarkupItem));
                }
                return serializer;
            }
        }
        
        public virtual bool ShouldSerializeMarkupSubQty()
        {
            return ((this.MarkupSubQty != null) 
                        && (this.MarkupSubQty.Count > 0));
        }
        
        public virtual bool ShouldSerializeCtlgAssign()
        {
            return ((this.CtlgAssign != null) 
                        && (this.CtlgAssign.Count > 0));
        }
        
        public virtual bool ShouldSerializeAccepted()
        {
            if (_shouldSerializeAccepted)
            {
                return true;
            }
            return (this._accepted != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgAccepted.AltAccept);
        }
        
        public virtual bool ShouldSerializeProvis()
        {
            if (_shouldSerializeProvis)
            {
                return true;
            }
            return (this._provis != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgProvis.WithoutTotal);
        }
        
        public virtual bool ShouldSerializeProvisAccpt()
        {
            if (_shouldSerializeProvisAccpt)
            {
                return true;
            }
            return (this._provisAccpt != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeNotAppl()
        {
            if (_shouldSerializeNotAppl)
            {
                return true;
            }
            return (this._notAppl != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeHourIt()
        {
            if (_shouldSerializeHourIt)
            {
                return true;
            }
            return (this._hourIt != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeKeyIt()
        {
            if (_shouldSerializeKeyIt)
            {
                return true;
            }
            return (this._keyIt != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgYesNo.Yes);
        }
        
        public virtual bool ShouldSerializeCOStatus()
        {
            if (_shouldSerializeCOStatus)
            {
                return true;
            }
            return (this.COStatus != default(Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgCOStatus));
        }
        
        public virtual bool ShouldSerializeRefDescr()
        {
            if (_shouldSerializeRefDescr)
            {
                return true;
            }
            return (this._refDescr != Dravitia.GAEB.GAEBXML.Schemas.V3_0.tgRefDescr.Ref);
        }
        
        public virtual bool ShouldSerializeItemElementName()
        {
            if (_shouldSerializeItemElementName)
            {
                return true;
            }
            return (this.ItemElementName != default(ItemChoiceType4));
        }
        
        public virtual bool ShouldSerializeMarkupType()
        {
            if (_shouldSerializeMarkupType)
            {
                return true;
            }
            return (this.MarkupType != default(tgMarkupItemMarkupType));
        }
        
        public virtual bool ShouldSerializeITMarkup()
        {
            if (_shouldSerializeITMarkup)
            {
                return true;
            }
            return (this._iTMarkup != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeMarkup()
        {
            if (_shouldSerializeMarkup)
            {
                return true;
            }
            return (this._markup != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeDiscountPcnt()
        {
            if (_shouldSerializeDiscountPcnt)
            {
                return true;
            }
            return (this._discountPcnt != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeIT()
        {
            if (_shouldSerializeIT)
            {
                return true;
            }
            return (this.IT != decimal.Zero);
        }
        
        public virtual bool ShouldSerializeItem()
        {
            return (this.Item != null);
        }
        
        public virtual bool ShouldSerializeDescription()
        {
            return (this._description != null);
        }
        
        public virtual bool ShouldSerializeALNGroupNo()
        {
            return !string.IsNullOrEmpty(ALNGroupNo);
        }
        
        public virtual bool ShouldSerializeALNSerNo()
        {
            return !string.IsNullOrEmpty(ALNSerNo);
        }
        
        public virtual bool ShouldSerializeCONo()
        {
            return !string.IsNullOrEmpty(CONo);
        }
        
        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(ID);
        }
        
        public virtual bool ShouldSerializeRNoPart()
        {
            return !string.IsNullOrEmpty(RNoPart);
        }
        
        public virtual bool ShouldSerializeRNoIndex()
        {
            return !string.IsNullOrEmpty(RNoIndex);
        }
    
        /// <summary>
        /// Serializes current tgMarkupItem object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream memoryStream = null;
            try
            {
                memoryStream = new System.IO.MemoryStream();
                System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgMarkupItem.Serializer.Serialize(xmlWriter, this);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(memoryStream);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgMarkupItem object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgMarkupItem object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgMarkupItem obj, out System.Exception exception)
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
        
        public static bool Deserialize(string input, out tgMarkupItem obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgMarkupItem Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgMarkupItem)(tgMarkupItem.Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Deserializes xml markup from a stream into an tgMarkupItem object
        /// </summary>
        /// <param name="s">Stream to deserialize</param>
        /// <returns>deserialized tgMarkupItem object</returns>
        public static tgMarkupItem Deserialize(System.IO.Stream s)
        {
            return ((tgMarkupItem)(tgMarkupItem.Serializer.Deserialize(s)));
        }
    
        /// <summary>
        /// Serializes current tgMarkupItem object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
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
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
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
    
        /// <summary>
        /// Deserializes xml markup from file into an tgMarkupItem object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgMarkupItem object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if can deserialize; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgMarkupItem obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgMarkupItem obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgMarkupItem LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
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
