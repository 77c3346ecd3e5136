namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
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
}
