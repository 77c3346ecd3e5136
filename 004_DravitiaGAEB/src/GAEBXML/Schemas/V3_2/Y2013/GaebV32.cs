using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public partial class tgQtyDetermInfo
    {
        
        private tgQtyDetermInfoMethodDescription _methodDescription;
        
        private string _ordDescr;
        
        private string _projDescr;
        
        private System.Nullable<System.DateTime> _serviceProvisionStartDate;

        private System.Nullable<System.DateTime> _serviceProvisionEndDate;
        
        private tgAddress _creator;
        
        private tgAddress _profiler;
        
        private bool _shouldSerializeMethodDescription;
        
        private bool _shouldSerializeServiceProvisionEndDate;
        
        private bool _shouldSerializeServiceProvisionStartDate;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        public tgQtyDetermInfoMethodDescription MethodDescription
        {
            get
            {
                return this._methodDescription;
            }
            set
            {
                this._methodDescription = value;
                this._shouldSerializeMethodDescription = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string OrdDescr
        {
            get
            {
                return this._ordDescr;
            }
            set
            {
                this._ordDescr = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string ProjDescr
        {
            get
            {
                return this._projDescr;
            }
            set
            {
                this._projDescr = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceProvisionStartDate
        {
            get
            {
                if ((this._serviceProvisionStartDate.HasValue == true))
                {
                    return this._serviceProvisionStartDate.Value;
                }
                else
                {
                    return default(System.DateTime);
                }
            }
            set
            {
                this._serviceProvisionStartDate = value;
                this._shouldSerializeServiceProvisionStartDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceProvisionStartDateSpecified
        {
            get
            {
                return this._serviceProvisionStartDate.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._serviceProvisionStartDate = default(System.Nullable<System.DateTime>);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceProvisionEndDate
        {
            get
            {
                if ((this._serviceProvisionEndDate.HasValue == true))
                {
                    return this._serviceProvisionEndDate.Value;
                }
                else
                {
                    return default(System.DateTime);
                }
            }
            set
            {
                this._serviceProvisionEndDate = value;
                this._shouldSerializeServiceProvisionEndDate = true;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceProvisionEndDateSpecified
        {
            get
            {
                return this._serviceProvisionEndDate.HasValue;
            }
            set
            {
                if ((value == false))
                {
                    this._serviceProvisionEndDate = default(System.Nullable<System.DateTime>);
                }
            }
        }
        
        /// <remarks/>
        public tgAddress Creator
        {
            get
            {
                if ((this._creator == null))
                {
                    this._creator = new tgAddress();
                }
                return this._creator;
            }
            set
            {
                this._creator = value;
            }
        }
        
        /// <remarks/>
        public tgAddress Profiler
        {
            get
            {
                if ((this._profiler == null))
                {
                    this._profiler = new tgAddress();
                }
                return this._profiler;
            }
            set
            {
                this._profiler = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgQtyDetermInfo.serializer == null))
                {
                    tgQtyDetermInfo.serializer = new XmlSerializer(typeof(tgQtyDetermInfo));
                }
                return tgQtyDetermInfo.serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeServiceProvisionStartDate()
        {
            if ((this._shouldSerializeServiceProvisionStartDate == true))
            {
                return true;
            }
            return ((this._serviceProvisionStartDate == default(System.DateTime)) 
                        == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeServiceProvisionEndDate()
        {
            if ((this._shouldSerializeServiceProvisionEndDate == true))
            {
                return true;
            }
            return ((this._serviceProvisionEndDate == default(System.DateTime)) 
                        == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeMethodDescription()
        {
            if ((this._shouldSerializeMethodDescription == true))
            {
                return true;
            }
            return (this._methodDescription != default(tgQtyDetermInfoMethodDescription));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCreator()
        {
            return (null != this._creator);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeProfiler()
        {
            return (null != this._profiler);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeOrdDescr()
        {
            return (string.IsNullOrEmpty(this.OrdDescr) == false);
        }

        /// <remarks/>
        public virtual bool ShouldSerializeProjDescr()
        {
            return (string.IsNullOrEmpty(this.ProjDescr) == false);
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
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgQtyDetermInfo.Serializer.Serialize(xmlWriter, this);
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
        public static bool Deserialize(string input, out tgQtyDetermInfo obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgQtyDetermInfo.Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgQtyDetermInfo obj)
        {
            System.Exception exception = null;
            return tgQtyDetermInfo.Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgQtyDetermInfo Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgQtyDetermInfo)(tgQtyDetermInfo.Serializer.Deserialize(XmlReader.Create(stringReader))));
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
        public static tgQtyDetermInfo Deserialize(System.IO.Stream s)
        {
            return ((tgQtyDetermInfo)(tgQtyDetermInfo.Serializer.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out tgQtyDetermInfo obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgQtyDetermInfo.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgQtyDetermInfo obj)
        {
            System.Exception exception = null;
            return tgQtyDetermInfo.LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgQtyDetermInfo LoadFromFile(string fileName)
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
                return tgQtyDetermInfo.Deserialize(xmlString);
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
    public partial class tgAddress
    {
        
        private string _name1;
        
        private string _name2;
        
        private string _name3;
        
        private string _name4;
        
        private string _street;
        
        private string _pCode;
        
        private string _city;
        
        private string _country;
        
        private System.Collections.Generic.List<object> _items;
        
        private string _contact;
        
        private string _phone;
        
        private string _fax;
        
        private string _email;
        
        private string _vATID;
        
        private System.Collections.Generic.List<tgBank> _bank;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name1
        {
            get
            {
                return this._name1;
            }
            set
            {
                this._name1 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name2
        {
            get
            {
                return this._name2;
            }
            set
            {
                this._name2 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name3
        {
            get
            {
                return this._name3;
            }
            set
            {
                this._name3 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Name4
        {
            get
            {
                return this._name4;
            }
            set
            {
                this._name4 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Street
        {
            get
            {
                return this._street;
            }
            set
            {
                this._street = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string PCode
        {
            get
            {
                return this._pCode;
            }
            set
            {
                this._pCode = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CtlgAssign", typeof(tgCtlgAssign))]
        [System.Xml.Serialization.XmlElementAttribute("ILN", typeof(string), DataType="normalizedString")]
        public System.Collections.Generic.List<object> Items
        {
            get
            {
                if ((this._items == null))
                {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set
            {
                this._items = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(40)]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                this._contact = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                this._fax = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(256)]
        public string Email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string VATID
        {
            get
            {
                return this._vATID;
            }
            set
            {
                this._vATID = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Bank")]
        public System.Collections.Generic.List<tgBank> Bank
        {
            get
            {
                if ((this._bank == null))
                {
                    this._bank = new System.Collections.Generic.List<tgBank>();
                }
                return this._bank;
            }
            set
            {
                this._bank = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgAddress.serializer == null))
                {
                    tgAddress.serializer = new XmlSerializer(typeof(tgAddress));
                }
                return tgAddress.serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeItems()
        {
            return ((null != this.Items) 
                        && (this.Items.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBank()
        {
            return ((null != this.Bank) 
                        && (this.Bank.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeName1()
        {
            return (string.IsNullOrEmpty(this.Name1) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeName2()
        {
            return (string.IsNullOrEmpty(this.Name2) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeName3()
        {
            return (string.IsNullOrEmpty(this.Name3) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeName4()
        {
            return (string.IsNullOrEmpty(this.Name4) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeStreet()
        {
            return (string.IsNullOrEmpty(this.Street) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePCode()
        {
            return (string.IsNullOrEmpty(this.PCode) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCity()
        {
            return (string.IsNullOrEmpty(this.City) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCountry()
        {
            return (string.IsNullOrEmpty(this.Country) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeContact()
        {
            return (string.IsNullOrEmpty(this.Contact) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializePhone()
        {
            return (string.IsNullOrEmpty(this.Phone) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeFax()
        {
            return (string.IsNullOrEmpty(this.Fax) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeEmail()
        {
            return (string.IsNullOrEmpty(this.Email) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeVATID()
        {
            return (string.IsNullOrEmpty(this.VATID) == false);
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
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgAddress.Serializer.Serialize(xmlWriter, this);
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
        public static bool Deserialize(string input, out tgAddress obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgAddress.Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgAddress obj)
        {
            System.Exception exception = null;
            return tgAddress.Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgAddress Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgAddress)(tgAddress.Serializer.Deserialize(XmlReader.Create(stringReader))));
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
        public static tgAddress Deserialize(System.IO.Stream s)
        {
            return ((tgAddress)(tgAddress.Serializer.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out tgAddress obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgAddress.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgAddress obj)
        {
            System.Exception exception = null;
            return tgAddress.LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgAddress LoadFromFile(string fileName)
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
                return tgAddress.Deserialize(xmlString);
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
    public partial class tgBank
    {
        
        private string _lblBank;
        
        private string _bRNo;
        
        private string _acctNo;
        
        private string _bIC;
        
        private string _iBAN;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(80)]
        public string LblBank
        {
            get
            {
                return this._lblBank;
            }
            set
            {
                this._lblBank = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string BRNo
        {
            get
            {
                return this._bRNo;
            }
            set
            {
                this._bRNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string AcctNo
        {
            get
            {
                return this._acctNo;
            }
            set
            {
                this._acctNo = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string BIC
        {
            get
            {
                return this._bIC;
            }
            set
            {
                this._bIC = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.RegularExpression("[a-zA-Z0-9]*")]
        [System.ComponentModel.DataAnnotations.StringLength(34)]
        public string IBAN
        {
            get
            {
                return this._iBAN;
            }
            set
            {
                this._iBAN = value;
            }
        }
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgBank.serializer == null))
                {
                    tgBank.serializer = new XmlSerializer(typeof(tgBank));
                }
                return tgBank.serializer;
            }
        }

        /// <remarks/>
        public virtual bool ShouldSerializeLblBank()
        {
            return (string.IsNullOrEmpty(this.LblBank) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBRNo()
        {
            return (string.IsNullOrEmpty(this.BRNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAcctNo()
        {
            return (string.IsNullOrEmpty(this.AcctNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeBIC()
        {
            return (string.IsNullOrEmpty(this.BIC) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeIBAN()
        {
            return (string.IsNullOrEmpty(this.IBAN) == false);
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
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgBank.Serializer.Serialize(xmlWriter, this);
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
        public static bool Deserialize(string input, out tgBank obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgBank.Deserialize(input);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool Deserialize(string input, out tgBank obj)
        {
            System.Exception exception = null;
            return tgBank.Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgBank Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgBank)(tgBank.Serializer.Deserialize(XmlReader.Create(stringReader))));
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
        public static tgBank Deserialize(System.IO.Stream s)
        {
            return ((tgBank)(tgBank.Serializer.Deserialize(s)));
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
        public static bool LoadFromFile(string fileName, out tgBank obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = tgBank.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }
        
        /// <remarks/>
        public static bool LoadFromFile(string fileName, out tgBank obj)
        {
            System.Exception exception = null;
            return tgBank.LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgBank LoadFromFile(string fileName)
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
                return tgBank.Deserialize(xmlString);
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
    public partial class tgOWN
    {
        
        private tgAddress _address;
        
        private string _dPNo;
        
        private string _awardNo;
        
        private string _acctRecNo;
        
        private tgCntryType _cntryType;
        
        private string _cntryName;
        
        private System.Collections.Generic.List<tgAddText> _addText;
        
        private bool _shouldSerializeCntryType;
        
        private static System.Xml.Serialization.XmlSerializer serializer;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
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
        
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((tgOWN.serializer == null))
                {
                    tgOWN.serializer = new XmlSerializer(typeof(tgOWN));
                }
                return tgOWN.serializer;
            }
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAddText()
        {
            return ((null != this.AddText) 
                        && (this.AddText.Count > 0));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCntryType()
        {
            if ((this._shouldSerializeCntryType == true))
            {
                return true;
            }
            return (this._cntryType != default(tgCntryType));
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAddress()
        {
            return (null != this._address);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeDPNo()
        {
            return (string.IsNullOrEmpty(this.DPNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAwardNo()
        {
            return (string.IsNullOrEmpty(this.AwardNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeAcctRecNo()
        {
            return (string.IsNullOrEmpty(this.AcctRecNo) == false);
        }
        
        /// <remarks/>
        public virtual bool ShouldSerializeCntryName()
        {
            return (string.IsNullOrEmpty(this.CntryName) == false);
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
                System.Xml.XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);
                tgOWN.Serializer.Serialize(xmlWriter, this);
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
                obj = tgOWN.Deserialize(input);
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
            return tgOWN.Deserialize(input, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgOWN Deserialize(string input)
        {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(input);
                return ((tgOWN)(tgOWN.Serializer.Deserialize(XmlReader.Create(stringReader))));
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
            return ((tgOWN)(tgOWN.Serializer.Deserialize(s)));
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
                obj = tgOWN.LoadFromFile(fileName);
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
            return tgOWN.LoadFromFile(fileName, out obj, out exception);
        }
        
        /// <remarks/>
        public static tgOWN LoadFromFile(string fileName)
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
                return tgOWN.Deserialize(xmlString);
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
#pragma warning restore
