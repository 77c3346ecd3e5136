using System.Linq;
using System.CodeDom.Compiler;
using Dravitia.AVA.IO;
using Dravitia.AVA.IO.Configuration;
using Dravitia.AVA.IO.Dto.v1.Contents;
namespace Dravitia.AVA.IO.Dto.v1.Contents
{
    public static class ProjectInformationDtoExtensions
    {
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static ProjectInformationDto MapToDto(this global::Dravitia.AVA.Contents.ProjectInformation source)
        {
            if (source == null)
            {
                return null;
            }
            global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto();
            target.Description = source.Description;
            target.DescriptionShort = source.DescriptionShort;
            target.Name = source.Name;
            target.CurrencyShort = source.CurrencyShort;
            target.CurrencyLong = source.CurrencyLong;
            target.LabourTimeLabel = source.LabourTimeLabel;
            target.BidderCommentAllowed = source.BidderCommentAllowed;
            target.SideOffersAllowed = source.SideOffersAllowed;
            target.AwardType = MapToAwardTypeDto(source.AwardType);
            target.SpecialAwardKind = MapToSpecialAwardKindDto(source.SpecialAwardKind);
            return target;
        }
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto ConvertToDto(this global::Dravitia.AVA.Contents.ProjectInformation source)
        {
            if (source == null)
            {
                return null;
            }
            return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }
        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto ConvertToDto(this global::Dravitia.AVA.Contents.ProjectInformation source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }
            global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto target = MapToDto(source);
            referenceHandler.AddReference(
                source,
                target
            );
            if (referenceHandler.TryGetRetReference(source.Buyer, out global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto validBuyer))
            {
                target.Buyer = validBuyer;
            }
            else
            {
                target.Buyer = source.Buyer.ConvertToDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference(source.Site, out global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto validSite))
            {
                target.Site = validSite;
            }
            else
            {
                target.Site = source.Site.ConvertToDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference(source.ItemNumberSchema, out global::Dravitia.AVA.IO.Dto.v1.Contents.ItemNumberSchemaDto validItemNumberSchema))
            {
                target.ItemNumberSchema = validItemNumberSchema;
            }
            else
            {
                target.ItemNumberSchema = source.ItemNumberSchema.ConvertToDto(referenceHandler);
            }

            if (source.Requesters != null)
            {
                target.Requesters = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto>();
            }

            if (source.Requesters?.Any() == true)
            {
                foreach (var item in source.Requesters)
                {
                    if (referenceHandler.TryGetRetReference(item, out global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto validRequestersValue))
                    {
                        target.Requesters.Add(validRequestersValue);
                    }
                    else
                    {
                        var convertedRequestersValue = item.ConvertToDto(referenceHandler);
                        target.Requesters.Add(convertedRequestersValue);
                    }
                }
            }

            if (source.NotificationSites != null)
            {
                target.NotificationSites = new global::System.Collections.Generic.List<global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto>();
            }

            if (source.NotificationSites?.Any() == true)
            {
                foreach (var item in source.NotificationSites)
                {
                    if (referenceHandler.TryGetRetReference(item, out global::Dravitia.AVA.IO.Dto.v1.Contents.PartyInformationDto validNotificationSitesValue))
                    {
                        target.NotificationSites.Add(validNotificationSitesValue);
                    }
                    else
                    {
                        var convertedNotificationSitesValue = item.ConvertToDto(referenceHandler);
                        target.NotificationSites.Add(convertedNotificationSitesValue);
                    }
                }
            }

            if (source.PriceComponents != null)
            {
                target.PriceComponents = new global::System.Collections.Generic.List<string>();
            }

            if (source.PriceComponentTypes != null)
            {
                target.PriceComponentTypes = new global::System.Collections.Generic.Dictionary<string, global::Dravitia.AVA.IO.Dto.v1.Contents.PriceComponentTypeDto>();
            }

            if (source.PriceComponents?.Any() == true)
            {
                foreach (var item in source.PriceComponents)
                {
                    target.PriceComponents.Add(item);
                    if (item is not null)
                    {
                        if ((source.PriceComponentTypes?.TryGetValue(item, out var PriceComponentTypesValue) == true) && !target.PriceComponentTypes.ContainsKey(item))
                        {
                            target.PriceComponentTypes.Add(item, PriceComponentTypesValue.ConvertToDto());
                        }
                    }
                }
            }

            return target;
        }

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static void MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto source, global::Dravitia.AVA.Contents.ProjectInformation destination)
        {
            if (source == null || destination == null)
            {
                return;
            }
            destination.Description = source.Description;
            destination.DescriptionShort = source.DescriptionShort;
            destination.Name = source.Name;
            destination.CurrencyShort = source.CurrencyShort;
            destination.CurrencyLong = source.CurrencyLong;
            destination.LabourTimeLabel = source.LabourTimeLabel;
            destination.BidderCommentAllowed = source.BidderCommentAllowed;
            destination.SideOffersAllowed = source.SideOffersAllowed;
            destination.AwardType = MapToAwardType(source.AwardType);
            destination.SpecialAwardKind = MapToSpecialAwardKind(source.SpecialAwardKind);
        }
        public static global::Dravitia.AVA.Contents.ProjectInformation ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto source)
        {
            if (source == null)
            {
                return null;
            }
            var destination = new global::Dravitia.AVA.Contents.ProjectInformation();
            return source.ConvertFromDto(destination, new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }
        internal static global::Dravitia.AVA.Contents.ProjectInformation ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }
            var destination = new global::Dravitia.AVA.Contents.ProjectInformation();
            return source.ConvertFromDto(destination, referenceHandler);
        }
        internal static global::Dravitia.AVA.Contents.ProjectInformation ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ProjectInformationDto source, global::Dravitia.AVA.Contents.ProjectInformation destination, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }
            MapFromDto(source, destination);
            referenceHandler.AddReference(
                source,
                destination
);
            if (referenceHandler.TryGetRetReference(source.Buyer, out global::Dravitia.AVA.Contents.PartyInformation validBuyer))
            {
                destination.Buyer = validBuyer;
            }
            else
            {
                destination.Buyer = source.Buyer.ConvertFromDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference(source.Site, out global::Dravitia.AVA.Contents.PartyInformation validSite))
            {
                destination.Site = validSite;
            }
            else
            {
                destination.Site = source.Site.ConvertFromDto(referenceHandler);
            }

            if (referenceHandler.TryGetRetReference(source.ItemNumberSchema, out global::Dravitia.AVA.Contents.ItemNumberSchema validItemNumberSchema))
            {
                destination.ItemNumberSchema = validItemNumberSchema;
            }
            else
            {
                destination.ItemNumberSchema = source.ItemNumberSchema.ConvertFromDto(referenceHandler);
            }

            if (source.Requesters?.Any() == true)
            {
                foreach (var item in source.Requesters)
                {
                    if (referenceHandler.TryGetRetReference(item, out global::Dravitia.AVA.Contents.PartyInformation validRequestersValue))
                    {
                        destination.Requesters.Add(validRequestersValue);
                    }
                    else
                    {
                        var convertedRequestersValue = item.ConvertFromDto(referenceHandler);
                        destination.Requesters.Add(convertedRequestersValue);
                    }
                }
            }

            if (source.NotificationSites?.Any() == true)
            {
                foreach (var item in source.NotificationSites)
                {
                    if (referenceHandler.TryGetRetReference(item, out global::Dravitia.AVA.Contents.PartyInformation validNotificationSitesValue))
                    {
                        destination.NotificationSites.Add(validNotificationSitesValue);
                    }
                    else
                    {
                        var convertedNotificationSitesValue = item.ConvertFromDto(referenceHandler);
                        destination.NotificationSites.Add(convertedNotificationSitesValue);
                    }
                }
            }

            if (source.PriceComponents?.Any() == true)
            {
                foreach (var item in source.PriceComponents)
                {
                    destination.PriceComponents.Add(item);
                    if ((source.PriceComponentTypes?.TryGetValue(item, out var PriceComponentTypesValue) == true) && !destination.PriceComponentTypes.ContainsKey(item))
                    {
                        destination.PriceComponentTypes.Add(item, PriceComponentTypesValue.ConvertFromDto());
                    }
                }
            }

            return destination;
        }
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto MapToAwardTypeDto(global::Dravitia.AVA.Contents.AwardType source)
            => source switch
            {
                global::Dravitia.AVA.Contents.AwardType.Unspecified => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.Unspecified,
                global::Dravitia.AVA.Contents.AwardType.OpenProcurement => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.OpenProcurement,
                global::Dravitia.AVA.Contents.AwardType.ClosedProducrement => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.ClosedProducrement,
                global::Dravitia.AVA.Contents.AwardType.NegotiationProcurementWithoutPublicAnnouncement => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.NegotiationProcurementWithoutPublicAnnouncement,
                global::Dravitia.AVA.Contents.AwardType.NegotiationProcurement => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.NegotiationProcurement,
                global::Dravitia.AVA.Contents.AwardType.OpenCall => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.OpenCall,
                global::Dravitia.AVA.Contents.AwardType.SelectedCallWithoutPublicCompetition => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.SelectedCallWithoutPublicCompetition,
                global::Dravitia.AVA.Contents.AwardType.SelectedCall => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.SelectedCall,
                global::Dravitia.AVA.Contents.AwardType.DirectAward => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.DirectAward,
                global::Dravitia.AVA.Contents.AwardType.InternationalNATOProcurement => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.InternationalNATOProcurement,
                global::Dravitia.AVA.Contents.AwardType.CompetitiveDialog => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.CompetitiveDialog,
                global::Dravitia.AVA.Contents.AwardType.InnovationPartnership => global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.InnovationPartnership,
                _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AwardType is not supported")
            };

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto MapToSpecialAwardKindDto(global::Dravitia.AVA.Contents.SpecialAwardKind source)
            => source switch
            {
                global::Dravitia.AVA.Contents.SpecialAwardKind.Unspecified => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.Unspecified,
                global::Dravitia.AVA.Contents.SpecialAwardKind.MaintenanceContract => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.MaintenanceContract,
                global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineContract => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineContract,
                global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineForMaintenanceContract => global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineForMaintenanceContract,
                _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum SpecialAwardKind is not supported")
            };

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.AwardType MapToAwardType(global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto source)
            => source switch
            {
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.Unspecified => global::Dravitia.AVA.Contents.AwardType.Unspecified,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.OpenProcurement => global::Dravitia.AVA.Contents.AwardType.OpenProcurement,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.ClosedProducrement => global::Dravitia.AVA.Contents.AwardType.ClosedProducrement,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.NegotiationProcurementWithoutPublicAnnouncement => global::Dravitia.AVA.Contents.AwardType.NegotiationProcurementWithoutPublicAnnouncement,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.NegotiationProcurement => global::Dravitia.AVA.Contents.AwardType.NegotiationProcurement,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.OpenCall => global::Dravitia.AVA.Contents.AwardType.OpenCall,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.SelectedCallWithoutPublicCompetition => global::Dravitia.AVA.Contents.AwardType.SelectedCallWithoutPublicCompetition,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.SelectedCall => global::Dravitia.AVA.Contents.AwardType.SelectedCall,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.DirectAward => global::Dravitia.AVA.Contents.AwardType.DirectAward,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.InternationalNATOProcurement => global::Dravitia.AVA.Contents.AwardType.InternationalNATOProcurement,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.CompetitiveDialog => global::Dravitia.AVA.Contents.AwardType.CompetitiveDialog,
                global::Dravitia.AVA.IO.Dto.v1.Contents.AwardTypeDto.InnovationPartnership => global::Dravitia.AVA.Contents.AwardType.InnovationPartnership,
                _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum AwardTypeDto is not supported")
            };

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.SpecialAwardKind MapToSpecialAwardKind(global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto source)
            => source switch
            {
                global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.Unspecified => global::Dravitia.AVA.Contents.SpecialAwardKind.Unspecified,
                global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.MaintenanceContract => global::Dravitia.AVA.Contents.SpecialAwardKind.MaintenanceContract,
                global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineContract => global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineContract,
                global::Dravitia.AVA.IO.Dto.v1.Contents.SpecialAwardKindDto.OutlineForMaintenanceContract => global::Dravitia.AVA.Contents.SpecialAwardKind.OutlineForMaintenanceContract,
                _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum SpecialAwardKindDto is not supported")
            };
    }
    public static class ServiceSpecificationCommercePropertiesDtoExtensions
    {
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties source)
        {
            if (source == null)
            {
                return null;
            }
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto target = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto();
            target.FixedPriceDate = source.FixedPriceDate;
            target.DeliveryVoucherDate = source.DeliveryVoucherDate;
            target.DeliveryDate = source.DeliveryDate;
            target.InquiryNumber = source.InquiryNumber;
            target.OfferNumber = source.OfferNumber;
            target.OrderNumber = source.OrderNumber;
            target.OrderConfirmationNumber = source.OrderConfirmationNumber;
            target.DeliveryNumber = source.DeliveryNumber;
            target.CustomerReferenceNumber = source.CustomerReferenceNumber;
            target.SupplierReferenceNumber = source.SupplierReferenceNumber;
            target.ShippingType = source.ShippingType;
            target.InquiryType = MapToCommerceInquiryTypeDto(source.InquiryType);
            return target;
        }
        public static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties source)
        {
            if (source == null)
            {
                return null;
            }
            return source.ConvertToDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }
        internal static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }
            global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto target = MapToDto(source);
            referenceHandler.AddReference(
                source,
                target
);
            return target;
        }

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto source)
        {
            if (source == null)
            {
                return null;
            }
            global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties target = new global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties();
            target.FixedPriceDate = source.FixedPriceDate;
            target.DeliveryVoucherDate = source.DeliveryVoucherDate;
            target.DeliveryDate = source.DeliveryDate;
            target.InquiryNumber = source.InquiryNumber;
            target.OfferNumber = source.OfferNumber;
            target.OrderNumber = source.OrderNumber;
            target.OrderConfirmationNumber = source.OrderConfirmationNumber;
            target.DeliveryNumber = source.DeliveryNumber;
            target.CustomerReferenceNumber = source.CustomerReferenceNumber;
            target.SupplierReferenceNumber = source.SupplierReferenceNumber;
            target.ShippingType = source.ShippingType;
            target.InquiryType = MapToCommerceInquiryType(source.InquiryType);
            return target;
        }
        public static global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto source)
        {
            if (source == null)
            {
                return null;
            }
            return source.ConvertFromDto(new global::Dravitia.AVA.IO.Configuration.AvaIoMappingReferenceHandler());
        }
        internal static global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties ConvertFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationCommercePropertiesDto source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }
            global::Dravitia.AVA.Contents.ServiceSpecificationCommerceProperties target = MapFromDto(source);
            referenceHandler.AddReference(
                source,
                target
            );
            return target;
        }
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto MapToCommerceInquiryTypeDto(global::Dravitia.AVA.Contents.CommerceInquiryType source)
            => source switch
            {
                global::Dravitia.AVA.Contents.CommerceInquiryType.Unknown => global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Unknown,
                global::Dravitia.AVA.Contents.CommerceInquiryType.Project => global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Project,
                global::Dravitia.AVA.Contents.CommerceInquiryType.Immediate => global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Immediate,
                global::Dravitia.AVA.Contents.CommerceInquiryType.Exhibition => global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Exhibition,
                _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum CommerceInquiryType is not supported")
            };

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.CommerceInquiryType MapToCommerceInquiryType(global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto source)
            => source switch
            {
                global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Unknown => global::Dravitia.AVA.Contents.CommerceInquiryType.Unknown,
                global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Project => global::Dravitia.AVA.Contents.CommerceInquiryType.Project,
                global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Immediate => global::Dravitia.AVA.Contents.CommerceInquiryType.Immediate,
                global::Dravitia.AVA.IO.Dto.v1.Contents.CommerceInquiryTypeDto.Exhibition => global::Dravitia.AVA.Contents.CommerceInquiryType.Exhibition,
                _ => throw new global::System.ArgumentOutOfRangeException(nameof(source), source, "The value of enum CommerceInquiryTypeDto is not supported")
            };
    }
}
