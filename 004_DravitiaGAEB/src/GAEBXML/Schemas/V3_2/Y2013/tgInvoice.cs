namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgInvoice {

        private tgInvoiceDP dPField;

        private bool dPFieldSpecified;

        private tgOWN oWNField;

        private List<tgRequester> requesterField;

        private tgCTR cTRField;

        private List<tgCnstSite> cnstSiteField;

        private List<tgNotifSite> notifSiteField;

        private List<tgAddText> addTextField;

        private tgBoQ boQField;

        private tgInvoiceHeader invoiceHeaderField;

        private tgInvoiceCreator invoiceCreatorField;

        private tgInvoiceRecipient invoiceRecipientField;

        private List<tgCheckNote> checkNoteField;

        private string budgetDeptField;

        private string bookingNoField;

        private string quantityDeterminationRemarkField;

        private List<tgInvoiceShare> invoiceShareField;

        private List<tgCashDiscount> termsField;

        private List<tgPaymentMade> paymentMadeField;

        private List<tgInvoiceMadeOut> invoiceMadeOutField;

        private decimal totalGrossField;

        private bool totalGrossFieldSpecified;

        /// <remarks/>
        public tgInvoiceDP DP {
            get {
                return this.dPField;
            }
            set {
                this.dPField = value;
                this.dPFieldSpecified = true;
            }
        }

        /// <remarks/>
        public tgOWN OWN {
            get {
                if (this.oWNField == null) {
                    this.oWNField = new tgOWN();
                }
                return this.oWNField;
            }
            set {
                this.oWNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Requester")]
        public List<tgRequester> Requester {
            get {
                if (this.requesterField == null) {
                    this.requesterField = new List<tgRequester>();
                }
                return this.requesterField;
            }
            set {
                this.requesterField = value;
            }
        }

        /// <remarks/>
        public tgCTR CTR {
            get {
                if (this.cTRField == null) {
                    this.cTRField = new tgCTR();
                }
                return this.cTRField;
            }
            set {
                this.cTRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CnstSite")]
        public List<tgCnstSite> CnstSite {
            get {
                if (this.cnstSiteField == null) {
                    this.cnstSiteField = new List<tgCnstSite>();
                }
                return this.cnstSiteField;
            }
            set {
                this.cnstSiteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NotifSite")]
        public List<tgNotifSite> NotifSite {
            get {
                if (this.notifSiteField == null) {
                    this.notifSiteField = new List<tgNotifSite>();
                }
                return this.notifSiteField;
            }
            set {
                this.notifSiteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public List<tgAddText> AddText {
            get {
                if (this.addTextField == null) {
                    this.addTextField = new List<tgAddText>();
                }
                return this.addTextField;
            }
            set {
                this.addTextField = value;
            }
        }

        /// <remarks/>
        public tgBoQ BoQ {
            get {
                if (this.boQField == null) {
                    this.boQField = new tgBoQ();
                }
                return this.boQField;
            }
            set {
                this.boQField = value;
            }
        }

        /// <remarks/>
        public tgInvoiceHeader InvoiceHeader {
            get {
                if (this.invoiceHeaderField == null) {
                    this.invoiceHeaderField = new tgInvoiceHeader();
                }
                return this.invoiceHeaderField;
            }
            set {
                this.invoiceHeaderField = value;
            }
        }

        /// <remarks/>
        public tgInvoiceCreator InvoiceCreator {
            get {
                if (this.invoiceCreatorField == null) {
                    this.invoiceCreatorField = new tgInvoiceCreator();
                }
                return this.invoiceCreatorField;
            }
            set {
                this.invoiceCreatorField = value;
            }
        }

        /// <remarks/>
        public tgInvoiceRecipient InvoiceRecipient {
            get {
                if (this.invoiceRecipientField == null) {
                    this.invoiceRecipientField = new tgInvoiceRecipient();
                }
                return this.invoiceRecipientField;
            }
            set {
                this.invoiceRecipientField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckNote")]
        public List<tgCheckNote> CheckNote {
            get {
                if (this.checkNoteField == null) {
                    this.checkNoteField = new List<tgCheckNote>();
                }
                return this.checkNoteField;
            }
            set {
                this.checkNoteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BudgetDept {
            get {
                return this.budgetDeptField;
            }
            set {
                this.budgetDeptField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string BookingNo {
            get {
                return this.bookingNoField;
            }
            set {
                this.bookingNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string QuantityDeterminationRemark {
            get {
                return this.quantityDeterminationRemarkField;
            }
            set {
                this.quantityDeterminationRemarkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceShare")]
        public List<tgInvoiceShare> InvoiceShare {
            get {
                if (this.invoiceShareField == null) {
                    this.invoiceShareField = new List<tgInvoiceShare>();
                }
                return this.invoiceShareField;
            }
            set {
                this.invoiceShareField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Terms")]
        public List<tgCashDiscount> Terms {
            get {
                if (this.termsField == null) {
                    this.termsField = new List<tgCashDiscount>();
                }
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentMade")]
        public List<tgPaymentMade> PaymentMade {
            get {
                if (this.paymentMadeField == null) {
                    this.paymentMadeField = new List<tgPaymentMade>();
                }
                return this.paymentMadeField;
            }
            set {
                this.paymentMadeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InvoiceMadeOut")]
        public List<tgInvoiceMadeOut> InvoiceMadeOut {
            get {
                if (this.invoiceMadeOutField == null) {
                    this.invoiceMadeOutField = new List<tgInvoiceMadeOut>();
                }
                return this.invoiceMadeOutField;
            }
            set {
                this.invoiceMadeOutField = value;
            }
        }

        /// <remarks/>
        public decimal TotalGross {
            get {
                return this.totalGrossField;
            }
            set {
                this.totalGrossField = value;
                this.totalGrossFieldSpecified = true;
            }
        }

        public virtual bool ShouldSerializeRequester() {
            return this.Requester != null && this.Requester.Count > 0;
        }

        public virtual bool ShouldSerializeCnstSite() {
            return this.CnstSite != null && this.CnstSite.Count > 0;
        }

        public virtual bool ShouldSerializeNotifSite() {
            return this.NotifSite != null && this.NotifSite.Count > 0;
        }

        public virtual bool ShouldSerializeAddText() {
            return this.AddText != null && this.AddText.Count > 0;
        }

        public virtual bool ShouldSerializeCheckNote() {
            return this.CheckNote != null && this.CheckNote.Count > 0;
        }

        public virtual bool ShouldSerializeInvoiceShare() {
            return this.InvoiceShare != null && this.InvoiceShare.Count > 0;
        }

        public virtual bool ShouldSerializeTerms() {
            return this.Terms != null && this.Terms.Count > 0;
        }

        public virtual bool ShouldSerializePaymentMade() {
            return this.PaymentMade != null && this.PaymentMade.Count > 0;
        }

        public virtual bool ShouldSerializeInvoiceMadeOut() {
            return this.InvoiceMadeOut != null && this.InvoiceMadeOut.Count > 0;
        }

        public virtual bool ShouldSerializeDP() {
            if (this.dPFieldSpecified) {
                return true;
            }
            return this.dPField != default(tgInvoiceDP);
        }

        public virtual bool ShouldSerializeTotalGross() {
            if (this.totalGrossFieldSpecified) {
                return true;
            }
            return this.totalGrossField != decimal.Zero;
        }

        public virtual bool ShouldSerializeOWN() {
            return this.oWNField != null;
        }

        public virtual bool ShouldSerializeCTR() {
            return this.cTRField != null;
        }

        public virtual bool ShouldSerializeBoQ() {
            return this.boQField != null;
        }

        public virtual bool ShouldSerializeInvoiceHeader() {
            return this.invoiceHeaderField != null;
        }

        public virtual bool ShouldSerializeInvoiceCreator() {
            return this.invoiceCreatorField != null;
        }

        public virtual bool ShouldSerializeInvoiceRecipient() {
            return this.invoiceRecipientField != null;
        }

        public virtual bool ShouldSerializeBudgetDept() {
            return !string.IsNullOrEmpty(this.BudgetDept);
        }

        public virtual bool ShouldSerializeBookingNo() {
            return !string.IsNullOrEmpty(this.BookingNo);
        }

        public virtual bool ShouldSerializeQuantityDeterminationRemark() {
            return !string.IsNullOrEmpty(this.QuantityDeterminationRemark);
        }
    }
}
