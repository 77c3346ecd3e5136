namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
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
