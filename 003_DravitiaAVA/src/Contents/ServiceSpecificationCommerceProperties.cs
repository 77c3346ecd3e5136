/*
 * Holds the order-exchange trade data of a service specification: three optional dates, eight
 * reference or shipping strings and an inquiry type. Every property stores its value through
 * SetProperty on a private field, and the class has no other logic. Copy is how a duplicate is
 * made, so a property added here must also be added there, or copies silently lose it.
 */
using System;

namespace Dravitia.AVA.Contents
{
    /// <summary>
    /// Trade data of a service specification exchanged as an order: numbers and dates of inquiry,
    /// offer, order and delivery.
    /// </summary>
    public class ServiceSpecificationCommerceProperties : BindableBase
    {
        /// <summary>
        /// Nullable, so null stands for a date that was never given. Each of the three dates can be
        /// set or left unset independently of the others.
        /// </summary>
        private DateTime? _fixedPriceDate;
        public DateTime? FixedPriceDate
        {
            get => _fixedPriceDate;
            set => SetProperty(ref _fixedPriceDate, value);
        }

        private DateTime? _deliveryVoucherDate;
        public DateTime? DeliveryVoucherDate
        {
            get => _deliveryVoucherDate;
            set => SetProperty(ref _deliveryVoucherDate, value);
        }

        private DateTime? _deliveryDate;
        public DateTime? DeliveryDate
        {
            get => _deliveryDate;
            set => SetProperty(ref _deliveryDate, value);
        }

        private string _inquiryNumber;
        public string InquiryNumber
        {
            get => _inquiryNumber;
            set => SetProperty(ref _inquiryNumber, value);
        }

        private string _offerNumber;
        public string OfferNumber
        {
            get => _offerNumber;
            set => SetProperty(ref _offerNumber, value);
        }

        private string _orderNumber;
        public string OrderNumber
        {
            get => _orderNumber;
            set => SetProperty(ref _orderNumber, value);
        }

        private string _orderConfirmationNumber;
        public string OrderConfirmationNumber
        {
            get => _orderConfirmationNumber;
            set => SetProperty(ref _orderConfirmationNumber, value);
        }

        private string _deliveryNumber;
        public string DeliveryNumber
        {
            get => _deliveryNumber;
            set => SetProperty(ref _deliveryNumber, value);
        }

        private string _customerReferenceNumber;
        public string CustomerReferenceNumber
        {
            get => _customerReferenceNumber;
            set => SetProperty(ref _customerReferenceNumber, value);
        }

        private string _supplierReferenceNumber;
        public string SupplierReferenceNumber
        {
            get => _supplierReferenceNumber;
            set => SetProperty(ref _supplierReferenceNumber, value);
        }

        private string _shippingType;
        public string ShippingType
        {
            get => _shippingType;
            set => SetProperty(ref _shippingType, value);
        }

        /// <summary>
        /// Until it is assigned, this holds the zero value of CommerceInquiryType.
        /// </summary>
        private CommerceInquiryType _inquiryType;
        public CommerceInquiryType InquiryType
        {
            get => _inquiryType;
            set => SetProperty(ref _inquiryType, value);
        }

        /// <summary>
        /// Builds a new instance through the property setters, one assignment for each of the
        /// twelve properties. The strings and nullable dates need no deeper copy, so later edits on
        /// the copy do not reach the original.
        /// </summary>
        public ServiceSpecificationCommerceProperties Copy() => new ServiceSpecificationCommerceProperties
        {
            FixedPriceDate = FixedPriceDate,
            DeliveryVoucherDate = DeliveryVoucherDate,
            DeliveryDate = DeliveryDate,
            InquiryNumber = InquiryNumber,
            OfferNumber = OfferNumber,
            OrderNumber = OrderNumber,
            OrderConfirmationNumber = OrderConfirmationNumber,
            DeliveryNumber = DeliveryNumber,
            CustomerReferenceNumber = CustomerReferenceNumber,
            SupplierReferenceNumber = SupplierReferenceNumber,
            ShippingType = ShippingType,
            InquiryType = InquiryType
        };
    }
}
