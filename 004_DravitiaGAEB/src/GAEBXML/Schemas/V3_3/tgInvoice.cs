namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgInvoice
    {

        private tgDP _dp;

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

        private decimal? _totalGross;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Requester")]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckNote")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceShare")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Terms")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMade")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceMadeOut")]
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

        /// <remarks/>
        public decimal TotalGross
        {
            get
            {
                if (this._totalGross.HasValue)
                {
                    return this._totalGross.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set
            {
                this._totalGross = value;
                this._shouldSerializeTotalGross = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalGrossSpecified
        {
            get
            {
                return this._totalGross.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._totalGross = default(decimal?);
                }
            }
        }

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgInvoice));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRequester()
        {
            if (((this.Requester == null) 
                        || (this.Requester.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCnstSite()
        {
            if (((this.CnstSite == null) 
                        || (this.CnstSite.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeNotifSite()
        {
            if (((this.NotifSite == null) 
                        || (this.NotifSite.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText()
        {
            if (((this.AddText == null) 
                        || (this.AddText.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCheckNote()
        {
            if (((this.CheckNote == null) 
                        || (this.CheckNote.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeInvoiceShare()
        {
            if (((this.InvoiceShare == null) 
                        || (this.InvoiceShare.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeTerms()
        {
            if (((this.Terms == null) 
                        || (this.Terms.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializePaymentMade()
        {
            if (((this.PaymentMade == null) 
                        || (this.PaymentMade.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeInvoiceMadeOut()
        {
            if (((this.InvoiceMadeOut == null) 
                        || (this.InvoiceMadeOut.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool _shouldSerializeTotalGross;

        /// <remarks/>
        public virtual bool ShouldSerializeTotalGross()
        {
            if (this._shouldSerializeTotalGross)
            {
                return true;
            }
            decimal? tempVariable = this._totalGross;
            decimal zeroValue = default(decimal);
            if (!(tempVariable.GetValueOrDefault() == zeroValue && tempVariable.HasValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool _shouldSerializeDP;

        /// <remarks/>
        public virtual bool ShouldSerializeDP()
        {
            if (this._shouldSerializeDP)
            {
                return true;
            }
            tgDP zeroValue = default(tgDP);
            if ((this._dp != zeroValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeOWN()
        {
            if ((this._oWN == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCTR()
        {
            if ((this._cTR == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBoQ()
        {
            if ((this._boQ == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeInvoiceHeader()
        {
            if ((this._invoiceHeader == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeInvoiceCreator()
        {
            if ((this._invoiceCreator == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeInvoiceRecipient()
        {
            if ((this._invoiceRecipient == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBudgetDept()
        {
            if (string.IsNullOrEmpty(this.BudgetDept))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeBookingNo()
        {
            if (string.IsNullOrEmpty(this.BookingNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeQuantityDeterminationRemark()
        {
            if (string.IsNullOrEmpty(this.QuantityDeterminationRemark))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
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
                Serializer.Serialize(xmlWriter, this);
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgInvoice obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgInvoice obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgInvoice Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgInvoice)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgInvoice Deserialize(System.IO.Stream s)
        {
            return ((tgInvoice)(Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgInvoice obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgInvoice obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgInvoice LoadFromFile(string fileName)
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOWN
    {

        private tgAddress _address;

        private string _dPNo;

        private string _awardNo;

        private string _acctRecNo;

        private tgCntryType _cntryType;

        private string _cntryName;

        private System.Collections.Generic.List<tgAddText> _addText;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string DPNo
        {
            get
            {
                return this._dPNo;
            }
            set
            {
                this._dPNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
        public string AwardNo
        {
            get
            {
                return this._awardNo;
            }
            set
            {
                this._awardNo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string AcctRecNo
        {
            get
            {
                return this._acctRecNo;
            }
            set
            {
                this._acctRecNo = value;
            }
        }

        /// <remarks/>
        public tgCntryType CntryType
        {
            get
            {
                return this._cntryType;
            }
            set
            {
                this._cntryType = value;
                this._shouldSerializeCntryType = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(3)]
        public string CntryName
        {
            get
            {
                return this._cntryName;
            }
            set
            {
                this._cntryName = value;
            }
        }

        /// <remarks/>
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

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgOWN));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText()
        {
            if (((this.AddText == null) 
                        || (this.AddText.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool _shouldSerializeCntryType;

        /// <remarks/>
        public virtual bool ShouldSerializeCntryType()
        {
            if (this._shouldSerializeCntryType)
            {
                return true;
            }
            tgCntryType zeroValue = default(tgCntryType);
            if ((this._cntryType != zeroValue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddress()
        {
            if ((this._address == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeDPNo()
        {
            if (string.IsNullOrEmpty(this.DPNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAwardNo()
        {
            if (string.IsNullOrEmpty(this.AwardNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAcctRecNo()
        {
            if (string.IsNullOrEmpty(this.AcctRecNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeCntryName()
        {
            if (string.IsNullOrEmpty(this.CntryName))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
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
                Serializer.Serialize(xmlWriter, this);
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgOWN obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgOWN obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgOWN Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgOWN)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgOWN Deserialize(System.IO.Stream s)
        {
            return ((tgOWN)(Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgOWN obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgOWN obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgOWN LoadFromFile(string fileName)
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgRequester
    {

        private tgAddress _address;

        private string _requestIDNo;

        private string _requestName;

        private System.Collections.Generic.List<tgAddText> _addText;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(60)]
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

        /// <remarks/>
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

        private static System.Xml.Serialization.XmlSerializer serializer;

        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(tgRequester));
                }
                return serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddText()
        {
            if (((this.AddText == null) 
                        || (this.AddText.Count <= 0)))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeAddress()
        {
            if ((this._address == null))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRequestIDNo()
        {
            if (string.IsNullOrEmpty(this.RequestIDNo))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeRequestName()
        {
            if (string.IsNullOrEmpty(this.RequestName))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <remarks/>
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
                Serializer.Serialize(xmlWriter, this);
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

        /// <remarks/>
        public static bool Deserialize(string input, out tgRequester obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool Deserialize(string input, out tgRequester obj)
        {
            System.Exception exception = null;
            return Deserialize(input, out obj, out exception);
        }

        /// <remarks/>
        public static tgRequester Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgRequester)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <remarks/>
        public static tgRequester Deserialize(System.IO.Stream s)
        {
            return ((tgRequester)(Serializer.Deserialize(s)));
        }

        /// <remarks/>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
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

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgRequester obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgRequester obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <remarks/>
        public static tgRequester LoadFromFile(string fileName)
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
