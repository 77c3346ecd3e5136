namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgInvoiceHeader
    {
        
        private bool _shouldSerializeSettlementType;
        
        private bool _shouldSerializeCreditNote;
        
        private bool _shouldSerializeInvoiceType;
        
        private bool _shouldSerializeServiceProvisionEndDate;
        
        private bool _shouldSerializeServiceProvisionStartDate;
        
        private bool _shouldSerializeInvoiceDate;
        
        private string _invoiceNo;
        
        private System.DateTime _invoiceDate;
        
        private tgInvoiceType _invoiceType;
        
        private System.Nullable<tgYes> _creditNote;
        
        private System.Nullable<tgInvoiceHeaderSettlementType> _settlementType;
        
        private string _sequentialNo;
        
        private System.DateTime _serviceProvisionStartDate;
        
        private System.DateTime _serviceProvisionEndDate;
        
        private static XmlSerializer serializer;

        [XmlElement(DataType="normalizedString")]
        [StringLength(80)]
        public string InvoiceNo
        {
            get
            {
                return this._invoiceNo;
            }
            set
            {
                this._invoiceNo = value;
            }
        }

        [XmlElement(DataType="date")]
        public System.DateTime InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                this._invoiceDate = value;
                this._shouldSerializeInvoiceDate = true;
            }
        }

        public tgInvoiceType InvoiceType
        {
            get
            {
                return this._invoiceType;
            }
            set
            {
                this._invoiceType = value;
                this._shouldSerializeInvoiceType = true;
            }
        }

        public tgYes CreditNote
        {
            get
            {
                if ((this._creditNote.HasValue == true))
                {
                    return this._creditNote.Value;
                }
                else
                {
                    return tgYes.Yes;
                }
            }
            set
            {
                this._creditNote = value;
                this._shouldSerializeCreditNote = true;
            }
        }
        
        [XmlIgnore()]
        public bool CreditNoteSpecified
        {
            get
            {
                return this._creditNote.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._creditNote = null;
                }
            }
        }

        public tgInvoiceHeaderSettlementType SettlementType
        {
            get
            {
                if ((this._settlementType.HasValue == true))
                {
                    return this._settlementType.Value;
                }
                else
                {
                    return tgInvoiceHeaderSettlementType.accumulated;
                }
            }
            set
            {
                this._settlementType = value;
                this._shouldSerializeSettlementType = true;
            }
        }
        
        [XmlIgnore()]
        public bool SettlementTypeSpecified
        {
            get
            {
                return this._settlementType.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._settlementType = null;
                }
            }
        }

        [XmlElement(DataType="integer")]
        public string SequentialNo
        {
            get
            {
                return this._sequentialNo;
            }
            set
            {
                this._sequentialNo = value;
            }
        }

        [XmlElement(DataType="date")]
        public System.DateTime ServiceProvisionStartDate
        {
            get
            {
                return this._serviceProvisionStartDate;
            }
            set
            {
                this._serviceProvisionStartDate = value;
                this._shouldSerializeServiceProvisionStartDate = true;
            }
        }

        [XmlElement(DataType="date")]
        public System.DateTime ServiceProvisionEndDate
        {
            get
            {
                return this._serviceProvisionEndDate;
            }
            set
            {
                this._serviceProvisionEndDate = value;
                this._shouldSerializeServiceProvisionEndDate = true;
            }
        }

        /// <summary>
        /// Serializes current tgInvoiceHeader object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgInvoiceHeader object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgInvoiceHeader object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgInvoiceHeader obj, out System.Exception exception)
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
        
        public static bool Deserialize(string input, out tgInvoiceHeader obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgInvoiceHeader Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgInvoiceHeader)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgInvoiceHeader Deserialize(System.IO.Stream s)
        {
            return ((tgInvoiceHeader)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current tgInvoiceHeader object into file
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
        /// Deserializes xml markup from file into an tgInvoiceHeader object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgInvoiceHeader object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgInvoiceHeader obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgInvoiceHeader obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgInvoiceHeader LoadFromFile(string fileName)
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgInvoiceHeader));
                }
                return serializer;
            }
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceDate()
        {
            if ((this._shouldSerializeInvoiceDate == true))
            {
                return true;
            }
            return (this._invoiceDate != default(System.DateTime));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeServiceProvisionStartDate()
        {
            if ((this._shouldSerializeServiceProvisionStartDate == true))
            {
                return true;
            }
            return (this._serviceProvisionStartDate != default(System.DateTime));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeServiceProvisionEndDate()
        {
            if ((this._shouldSerializeServiceProvisionEndDate == true))
            {
                return true;
            }
            return (this._serviceProvisionEndDate != default(System.DateTime));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceType()
        {
            if ((this._shouldSerializeInvoiceType == true))
            {
                return true;
            }
            return (this._invoiceType != default(tgInvoiceType));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCreditNote()
        {
            if ((this._shouldSerializeCreditNote == true))
            {
                return true;
            }
            if ((this._creditNote == tgYes.Yes))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeSettlementType()
        {
            if ((this._shouldSerializeSettlementType == true))
            {
                return true;
            }
            if ((this._settlementType == tgInvoiceHeaderSettlementType.accumulated))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceNo()
        {
            return !System.String.IsNullOrEmpty(this.InvoiceNo);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeSequentialNo()
        {
            return !System.String.IsNullOrEmpty(this.SequentialNo);
        }
    }

    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgInvoice
    {
        
        private bool _shouldSerializeDP;
        
        private bool _shouldSerializeTotalGross;
        
        private tgInvoiceDP _dp;
        
        private tgOWN _oWN;
        
        private System.Collections.Generic.List<tgRequester> _requester;
        
        private tgCTR _cTR;
        
        private System.Collections.Generic.List<tgCnstSite> _cnstSite;
        
        private System.Collections.Generic.List<tgNotifSite> _notifSite;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private tgBoQ _boQ;
        
        private tgInvoiceHeader _invoiceHeader;
        
        private tgInvoiceCreator _invoiceCreator;
        
        private tgInvoiceRecipient _invoiceRecipient;
        
        private System.Collections.Generic.List<tgCheckNote> _checkNote;
        
        private string _budgetDept;
        
        private string _bookingNo;
        
        private string _quantityDeterminationRemark;
        
        private System.Collections.Generic.List<tgInvoiceShare> _invoiceShare;
        
        private System.Collections.Generic.List<tgCashDiscount> _terms;
        
        private System.Collections.Generic.List<tgPaymentMade> _paymentMade;
        
        private System.Collections.Generic.List<tgInvoiceMadeOut> _invoiceMadeOut;
        
        private decimal _totalGross;
        
        private static XmlSerializer serializer;

        public tgInvoiceDP DP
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

        [XmlElement("Requester")]
        public System.Collections.Generic.List<tgRequester> Requester
        {
            get
            {
                if ((this._requester == null))
                {
                    this._requester = new System.Collections.Generic.List<tgRequester>();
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

        [XmlElement("CnstSite")]
        public System.Collections.Generic.List<tgCnstSite> CnstSite
        {
            get
            {
                if ((this._cnstSite == null))
                {
                    this._cnstSite = new System.Collections.Generic.List<tgCnstSite>();
                }
                return this._cnstSite;
            }
            set
            {
                this._cnstSite = value;
            }
        }

        [XmlElement("NotifSite")]
        public System.Collections.Generic.List<tgNotifSite> NotifSite
        {
            get
            {
                if ((this._notifSite == null))
                {
                    this._notifSite = new System.Collections.Generic.List<tgNotifSite>();
                }
                return this._notifSite;
            }
            set
            {
                this._notifSite = value;
            }
        }

        [XmlElement("AddText")]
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

        public tgInvoiceHeader InvoiceHeader
        {
            get
            {
                if ((this._invoiceHeader == null))
                {
                    this._invoiceHeader = new tgInvoiceHeader();
                }
                return this._invoiceHeader;
            }
            set
            {
                this._invoiceHeader = value;
            }
        }

        public tgInvoiceCreator InvoiceCreator
        {
            get
            {
                if ((this._invoiceCreator == null))
                {
                    this._invoiceCreator = new tgInvoiceCreator();
                }
                return this._invoiceCreator;
            }
            set
            {
                this._invoiceCreator = value;
            }
        }

        public tgInvoiceRecipient InvoiceRecipient
        {
            get
            {
                if ((this._invoiceRecipient == null))
                {
                    this._invoiceRecipient = new tgInvoiceRecipient();
                }
                return this._invoiceRecipient;
            }
            set
            {
                this._invoiceRecipient = value;
            }
        }

        [XmlElement("CheckNote")]
        public System.Collections.Generic.List<tgCheckNote> CheckNote
        {
            get
            {
                if ((this._checkNote == null))
                {
                    this._checkNote = new System.Collections.Generic.List<tgCheckNote>();
                }
                return this._checkNote;
            }
            set
            {
                this._checkNote = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string BudgetDept
        {
            get
            {
                return this._budgetDept;
            }
            set
            {
                this._budgetDept = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string BookingNo
        {
            get
            {
                return this._bookingNo;
            }
            set
            {
                this._bookingNo = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string QuantityDeterminationRemark
        {
            get
            {
                return this._quantityDeterminationRemark;
            }
            set
            {
                this._quantityDeterminationRemark = value;
            }
        }

        [XmlElement("InvoiceShare")]
        public System.Collections.Generic.List<tgInvoiceShare> InvoiceShare
        {
            get
            {
                if ((this._invoiceShare == null))
                {
                    this._invoiceShare = new System.Collections.Generic.List<tgInvoiceShare>();
                }
                return this._invoiceShare;
            }
            set
            {
                this._invoiceShare = value;
            }
        }

        [XmlElement("Terms")]
        public System.Collections.Generic.List<tgCashDiscount> Terms
        {
            get
            {
                if ((this._terms == null))
                {
                    this._terms = new System.Collections.Generic.List<tgCashDiscount>();
                }
                return this._terms;
            }
            set
            {
                this._terms = value;
            }
        }

        [XmlElement("PaymentMade")]
        public System.Collections.Generic.List<tgPaymentMade> PaymentMade
        {
            get
            {
                if ((this._paymentMade == null))
                {
                    this._paymentMade = new System.Collections.Generic.List<tgPaymentMade>();
                }
                return this._paymentMade;
            }
            set
            {
                this._paymentMade = value;
            }
        }

        [XmlElement("InvoiceMadeOut")]
        public System.Collections.Generic.List<tgInvoiceMadeOut> InvoiceMadeOut
        {
            get
            {
                if ((this._invoiceMadeOut == null))
                {
                    this._invoiceMadeOut = new System.Collections.Generic.List<tgInvoiceMadeOut>();
                }
                return this._invoiceMadeOut;
            }
            set
            {
                this._invoiceMadeOut = value;
            }
        }

        public decimal TotalGross
        {
            get
            {
                return this._totalGross;
            }
            set
            {
                this._totalGross = value;
                this._shouldSerializeTotalGross = true;
            }
        }

        /// <summary>
        /// Serializes current tgInvoice object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgInvoice object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgInvoice object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgInvoice obj, out System.Exception exception)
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
        
        public static bool Deserialize(string input, out tgInvoice obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgInvoice Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgInvoice)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgInvoice Deserialize(System.IO.Stream s)
        {
            return ((tgInvoice)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current tgInvoice object into file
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
        /// Deserializes xml markup from file into an tgInvoice object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgInvoice object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgInvoice obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgInvoice obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgInvoice LoadFromFile(string fileName)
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgInvoice));
                }
                return serializer;
            }
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeRequester()
        {
            return ((this.Requester != null) 
                        && (this.Requester.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSite()
        {
            return ((this.CnstSite != null) 
                        && (this.CnstSite.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeNotifSite()
        {
            return ((this.NotifSite != null) 
                        && (this.NotifSite.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddText()
        {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCheckNote()
        {
            return ((this.CheckNote != null) 
                        && (this.CheckNote.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceShare()
        {
            return ((this.InvoiceShare != null) 
                        && (this.InvoiceShare.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeTerms()
        {
            return ((this.Terms != null) 
                        && (this.Terms.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializePaymentMade()
        {
            return ((this.PaymentMade != null) 
                        && (this.PaymentMade.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceMadeOut()
        {
            return ((this.InvoiceMadeOut != null) 
                        && (this.InvoiceMadeOut.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeTotalGross()
        {
            if ((this._shouldSerializeTotalGross == true))
            {
                return true;
            }
            return (this._totalGross != ((decimal)(0)));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeDP()
        {
            if ((this._shouldSerializeDP == true))
            {
                return true;
            }
            return (this._dp != default(tgInvoiceDP));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeOWN()
        {
            return (this._oWN != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCTR()
        {
            return (this._cTR != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeBoQ()
        {
            return (this._boQ != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceHeader()
        {
            return (this._invoiceHeader != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceCreator()
        {
            return (this._invoiceCreator != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeInvoiceRecipient()
        {
            return (this._invoiceRecipient != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeBudgetDept()
        {
            return !System.String.IsNullOrEmpty(this.BudgetDept);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeBookingNo()
        {
            return !System.String.IsNullOrEmpty(this.BookingNo);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeQuantityDeterminationRemark()
        {
            return !System.String.IsNullOrEmpty(this.QuantityDeterminationRemark);
        }
    }

    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgRequester
    {
        
        private tgAddress _address;
        
        private string _requestIDNo;
        
        private string _requestName;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private static XmlSerializer serializer;

        public tgAddress Address
        {
            get
            {
                if ((this._address == null))
                {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(20)]
        public string RequestIDNo
        {
            get
            {
                return this._requestIDNo;
            }
            set
            {
                this._requestIDNo = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(60)]
        public string RequestName
        {
            get
            {
                return this._requestName;
            }
            set
            {
                this._requestName = value;
            }
        }

        [XmlElement("AddText")]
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

        /// <summary>
        /// Serializes current tgRequester object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgRequester object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgRequester object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgRequester obj, out System.Exception exception)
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
        
        public static bool Deserialize(string input, out tgRequester obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgRequester Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgRequester)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgRequester Deserialize(System.IO.Stream s)
        {
            return ((tgRequester)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current tgRequester object into file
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
        /// Deserializes xml markup from file into an tgRequester object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgRequester object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgRequester obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgRequester obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgRequester LoadFromFile(string fileName)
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgRequester));
                }
                return serializer;
            }
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddText()
        {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddress()
        {
            return (this._address != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeRequestIDNo()
        {
            return !System.String.IsNullOrEmpty(this.RequestIDNo);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeRequestName()
        {
            return !System.String.IsNullOrEmpty(this.RequestName);
        }
    }

    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCnstSite
    {
        
        private tgAddress _address;
        
        private string _cnstSiteIDNo;
        
        private string _cnstSiteName;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private static XmlSerializer serializer;

        public tgAddress Address
        {
            get
            {
                if ((this._address == null))
                {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(20)]
        public string CnstSiteIDNo
        {
            get
            {
                return this._cnstSiteIDNo;
            }
            set
            {
                this._cnstSiteIDNo = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(60)]
        public string CnstSiteName
        {
            get
            {
                return this._cnstSiteName;
            }
            set
            {
                this._cnstSiteName = value;
            }
        }

        [XmlElement("AddText")]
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

        /// <summary>
        /// Serializes current tgCnstSite object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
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
        
        /// <summary>
        /// Deserializes workflow markup into an tgCnstSite object
        /// </summary>
        /// <param name="input">string workflow markup to deserialize</param>
        /// <param name="obj">Output tgCnstSite object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool Deserialize(string input, out tgCnstSite obj, out System.Exception exception)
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
        
        public static bool Deserialize(string input, out tgCnstSite obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }
        
        public static tgCnstSite Deserialize(string input)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(input);
                return ((tgCnstSite)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        public static tgCnstSite Deserialize(System.IO.Stream s)
        {
            return ((tgCnstSite)(Serializer.Deserialize(s)));
        }

        /// <summary>
        /// Serializes current tgCnstSite object into file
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
        /// Deserializes xml markup from file into an tgCnstSite object
        /// </summary>
        /// <param name="fileName">string xml file to load and deserialize</param>
        /// <param name="obj">Output tgCnstSite object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out tgCnstSite obj, out System.Exception exception)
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
        
        public static bool LoadFromFile(string fileName, out tgCnstSite obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static tgCnstSite LoadFromFile(string fileName)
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(tgCnstSite));
                }
                return serializer;
            }
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddText()
        {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddress()
        {
            return (this._address != null);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSiteIDNo()
        {
            return !System.String.IsNullOrEmpty(this.CnstSiteIDNo);
        }
        
        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSiteName()
        {
            return !System.String.IsNullOrEmpty(this.CnstSiteName);
        }
    }
}
