namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgOrder {
        private bool _shouldSerializeDP;

        private tgOrderDP _dp;

        private tgOrderInfo _orderInfo;

        private tgSupplierInfo _supplierInfo;

        private tgCustomerInfo _customerInfo;

        private tgDeliveryPlaceInfo _deliveryPlaceInfo;

        private tgPlannerInfo _plannerInfo;

        private tgInvoiceInfo _invoiceInfo;

        private System.Collections.Generic.List<tgOrderItem> _orderItem;

        public tgOrderDP DP {
            get {
                return this._dp;
            }
            set {
                this._dp = value;
                this._shouldSerializeDP = true;
            }
        }

        public tgOrderInfo OrderInfo {
            get {
                if ((this._orderInfo == null)) {
                    this._orderInfo = new tgOrderInfo();
                }
                return this._orderInfo;
            }
            set {
                this._orderInfo = value;
            }
        }

        public tgSupplierInfo SupplierInfo {
            get {
                if ((this._supplierInfo == null)) {
                    this._supplierInfo = new tgSupplierInfo();
                }
                return this._supplierInfo;
            }
            set {
                this._supplierInfo = value;
            }
        }

        public tgCustomerInfo CustomerInfo {
            get {
                if ((this._customerInfo == null)) {
                    this._customerInfo = new tgCustomerInfo();
                }
                return this._customerInfo;
            }
            set {
                this._customerInfo = value;
            }
        }

        public tgDeliveryPlaceInfo DeliveryPlaceInfo {
            get {
                if ((this._deliveryPlaceInfo == null)) {
                    this._deliveryPlaceInfo = new tgDeliveryPlaceInfo();
                }
                return this._deliveryPlaceInfo;
            }
            set {
                this._deliveryPlaceInfo = value;
            }
        }

        public tgPlannerInfo PlannerInfo {
            get {
                if ((this._plannerInfo == null)) {
                    this._plannerInfo = new tgPlannerInfo();
                }
                return this._plannerInfo;
            }
            set {
                this._plannerInfo = value;
            }
        }

        public tgInvoiceInfo InvoiceInfo {
            get {
                if ((this._invoiceInfo == null)) {
                    this._invoiceInfo = new tgInvoiceInfo();
                }
                return this._invoiceInfo;
            }
            set {
                this._invoiceInfo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public System.Collections.Generic.List<tgOrderItem> OrderItem {
            get {
                if ((this._orderItem == null)) {
                    this._orderItem = new System.Collections.Generic.List<tgOrderItem>();
                }
                return this._orderItem;
            }
            set {
                this._orderItem = value;
            }
        }

        public virtual bool ShouldSerializeOrderItem() {
            return ((this.OrderItem != null) 
                        && (this.OrderItem.Count > 0));
        }

        public virtual bool ShouldSerializeDP() {
            if ((this._shouldSerializeDP == true)) {
                return true;
            }
            return (this._dp != 0);
        }

        public virtual bool ShouldSerializeOrderInfo() {
            return (this._orderInfo != null);
        }

        public virtual bool ShouldSerializeSupplierInfo() {
            return (this._supplierInfo != null);
        }

        public virtual bool ShouldSerializeCustomerInfo() {
            return (this._customerInfo != null);
        }

        public virtual bool ShouldSerializeDeliveryPlaceInfo() {
            return (this._deliveryPlaceInfo != null);
        }

        public virtual bool ShouldSerializePlannerInfo() {
            return (this._plannerInfo != null);
        }

        public virtual bool ShouldSerializeInvoiceInfo() {
            return (this._invoiceInfo != null);
        }
    }
}
