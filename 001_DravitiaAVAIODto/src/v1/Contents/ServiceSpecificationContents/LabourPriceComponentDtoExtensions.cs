#nullable enable

using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using System.Collections.Generic;
using System.Linq;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using Dravitia;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class LabourPriceComponentDto
    {        
        public string Label { get; set; }
        [ReadOnly(true)]
        public decimal Price { get; set; }
        public decimal HourlyWage { get; set; }
        public List<CalculationDto> Values { get; set; }
        public bool UseOwnHourlyWage { get; set; }
        [ReadOnly(true)]
        public decimal TotalTime { get; set; }
        public List<CatalogueDto>? ProjectCatalogues { get; set; }
    }

    [Mapper]
    public static partial class LabourPriceComponentDtoExtensions
    {                
        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.LabourPriceComponentDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.LabourPriceComponentDto
            {
                Label = source.Label,
                Price = source.Price,
                HourlyWage = source.HourlyWage,
                UseOwnHourlyWage = source.UseOwnHourlyWage,
                TotalTime = source.TotalTime,
            };
            return destination;
        }
        public static LabourPriceComponentDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent? source)
        {
            if (source == null)
            {
                return null;
            }

            var referenceHandler = new AvaIoMappingReferenceHandler();
            return source.ConvertToDto(referenceHandler);
        }

        internal static LabourPriceComponentDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var returnVal = source.MapToDto();
            referenceHandler.AddReference(source, returnVal);
            if (source.Values != null)
            {
                returnVal.Values = new List<CalculationDto>();
            }
            if (source.Values?.Any() == true)
            {
                foreach (var valuesItem in source.Values)
                {
                    returnVal.Values.Add(valuesItem.ConvertToDto(referenceHandler));
                }
            }
            if (source.ProjectCatalogues != null)
            {
                returnVal.ProjectCatalogues = new List<CatalogueDto>();
            }
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var projectCataloguesItem in source.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueDto>(projectCataloguesItem, out var existingReference))
                    {
                        returnVal.ProjectCatalogues.Add(existingReference);
                    }
                    else
                    {
                        returnVal.ProjectCatalogues.Add(projectCataloguesItem.ConvertToDto(referenceHandler));
                    }
                }
            }
            return returnVal;
        }

        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.LabourPriceComponentDto source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent
            {
                HourlyWage = source.HourlyWage,
                UseOwnHourlyWage = source.UseOwnHourlyWage,
                Label = source.Label,
            };
            return destination;
        }

        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static void MapFromDto(this global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.LabourPriceComponentDto source, global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent destination)
        {
            if (source == null || destination == null)
            {
                return;
            }

            destination.HourlyWage = source.HourlyWage;
            destination.UseOwnHourlyWage = source.UseOwnHourlyWage;
            destination.Label = source.Label;
        }
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent? ConvertFromDto(this LabourPriceComponentDto? source)
        {
            if (source == null)
            {
                return null;
            }

            var referenceHandler = new AvaIoMappingReferenceHandler();
            return source.ConvertFromDto(referenceHandler);
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent? ConvertFromDto(this LabourPriceComponentDto? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var returnVal = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent();
            source.ConvertFromDto(returnVal, referenceHandler);
            return returnVal;
        }

        internal static void ConvertFromDto(this LabourPriceComponentDto? source, global::Dravitia.AVA.Contents.ServiceSpecificationContents.LabourPriceComponent destination, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return;
            }

            source.MapFromDto(destination);
            referenceHandler.AddReference(source, destination);
            if (source.Values?.Any() == true)
            {
                foreach (var valuesItem in source.Values)
                {
                    destination.Values.Add(valuesItem.ConvertFromDto(referenceHandler));
                }
            }
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var projectCataloguesItem in source.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.Catalogue>(projectCataloguesItem, out var existingReference))
                    {
                        destination.ProjectCatalogues.Add(existingReference);
                    }
                    else
                    {
                        destination.ProjectCatalogues.Add(projectCataloguesItem.ConvertFromDto(referenceHandler));
                    }
                }
            }
        }
    }
}
