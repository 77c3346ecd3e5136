/*
 * Holds a service specification's commerce dates, reference numbers, shipping type and inquiry
 * kind; the mapping extensions copy every property one-to-one to and from the domain type.
 */
using System;
using Dravitia.AVA.Contents;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class ServiceSpecificationCommercePropertiesDto
{
    public DateTime? FixedPriceDate { get; set; }
    public DateTime? DeliveryVoucherDate { get; set; }
    public DateTime? DeliveryDate { get; set; }

    public string InquiryNumber { get; set; }
    public string OfferNumber { get; set; }
    public string OrderNumber { get; set; }
    public string OrderConfirmationNumber { get; set; }
    public string DeliveryNumber { get; set; }
    public string CustomerReferenceNumber { get; set; }
    public string SupplierReferenceNumber { get; set; }
    public string ShippingType { get; set; }
    /// <summary>
    /// The mapping throws ArgumentOutOfRangeException for any value outside Unknown, Project,
    /// Immediate and Exhibition.
    /// </summary>
    public CommerceInquiryTypeDto InquiryType { get; set; }
}
