namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public partial class tgBank
    {

        private string _lblBank;

        private string _bRNo;

        private string _acctNo;

        private string _bIC;

        private string _iBAN;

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
    }
}
