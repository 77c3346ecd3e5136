#nullable enable

using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Contents;
using Dravitia.AVA.IO.Configuration;
using System.Collections.Generic;
using System.Linq;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using Dravitia.AVA.IO.Dto.v1.Interfaces;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    [Mapper]
    public static partial class ExecutionDescriptionDtoExtensions
    {
        [UserMapping(Default = true)]
        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static ExecutionDescriptionDto MapToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new global::Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents.ExecutionDescriptionDto
            {
                Label = source.Label,
                Identifier = source.Identifier,
                Id = source.Id,
                GaebXmlId = source.GaebXmlId,
                AddendumNumber = source.AddendumNumber,
            };
            return destination;
        }
        public static ExecutionDescriptionDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription? source)
        {
            if (source == null)
            {
                return null;
            }

            var referenceHandler = new AvaIoMappingReferenceHandler();
            return source.ConvertToDto(referenceHandler);
        }

        internal static ExecutionDescriptionDto? ConvertToDto(this global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription? source, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var returnVal = source.MapToDto();
            referenceHandler.AddReference(source, returnVal);
            if (source.Blocks != null)
            {
                returnVal.Blocks = new List<NoteTextDto>();
            }
            if (source.Blocks?.Any() == true)
            {
                foreach (var blocksItem in source.Blocks)
                {
                    if (referenceHandler.TryGetRetReference<NoteTextDto>(blocksItem, out var existingReference))
                    {
                        returnVal.Blocks.Add(existingReference);
                    }
                    else
                    {
                        var newReference = blocksItem.ConvertToDto(referenceHandler);
                        returnVal.Blocks.Add(newReference);
                    }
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
                        var newReference = projectCataloguesItem.ConvertToDto(referenceHandler);
                        returnVal.ProjectCatalogues.Add(newReference);
                    }
                }
            }
            if (source.CatalogueReferences?.Any() == true)
            {
                returnVal.CatalogueReferences = new List<CatalogueReferenceDto>();
                foreach (var catalogueReferencesItem in source.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<CatalogueReferenceDto>(catalogueReferencesItem, out var existingReference))
                    {
                        returnVal.CatalogueReferences.Add(existingReference);
                    }
                    else
                    {
                        var newReference = catalogueReferencesItem.ConvertToDto(referenceHandler);
                        returnVal.CatalogueReferences.Add(newReference);
                    }
                }
            }
            return returnVal;
        }

        [GeneratedCode("Riok.Mapperly", "4.1.1.0")]
        private static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription MapFromDto(this ExecutionDescriptionDto source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription
            {
                AddendumNumber = source.AddendumNumber,
                Label = source.Label,
                Identifier = source.Identifier,
                GaebXmlId = source.GaebXmlId,
                Id = source.Id,
            };
            return destination;
        }
        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription? ConvertFromDto(this ExecutionDescriptionDto? source)
        {
            if (source == null)
            {
                return null;
            }

            return source.ConvertFromDto(new FromDtoConversionOptions());
        }

        public static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription? ConvertFromDto(this ExecutionDescriptionDto? source, FromDtoConversionOptions fromDtoConversionOptions)
        {
            if (source == null)
            {
                return null;
            }

            var referenceHandler = new AvaIoMappingReferenceHandler();
            return source.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
        }

        internal static global::Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription? ConvertFromDto(this ExecutionDescriptionDto? source, FromDtoConversionOptions fromDtoConversionOptions, IAvaIoMappingReferenceHandler referenceHandler)
        {
            if (source == null)
            {
                return null;
            }

            var returnVal = source.MapFromDto();
            referenceHandler.AddReference(source, returnVal);
            if (source.Blocks?.Any() == true)
            {
                foreach (var blocksItem in source.Blocks)
                {
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText>(blocksItem, out var existingReference))
                    {
                        returnVal.Blocks.Add(existingReference);
                    }
                    else
                    {
                        var newReference = blocksItem.ConvertFromDto(fromDtoConversionOptions, referenceHandler);
                        returnVal.Blocks.Add(newReference);
                    }
                }
            }
            if (source.ProjectCatalogues?.Any() == true)
            {
                foreach (var projectCataloguesItem in source.ProjectCatalogues)
                {
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.Catalogue>(projectCataloguesItem, out var existingReference))
                    {
                        returnVal.ProjectCatalogues.Add(existingReference);
                    }
                    else
                    {
                        var newReference = projectCataloguesItem.ConvertFromDto(referenceHandler);
                        returnVal.ProjectCatalogues.Add(newReference);
                    }
                }
            }
            if (source.CatalogueReferences?.Any() == true)
            {
                foreach (var catalogueReferencesItem in source.CatalogueReferences)
                {
                    if (referenceHandler.TryGetRetReference<global::Dravitia.AVA.Contents.ServiceSpecificationContents.CatalogueReference>(catalogueReferencesItem, out var existingReference))
                    {
                        returnVal.CatalogueReferences.Add(existingReference);
                    }
                    else
                    {
                        var newReference = catalogueReferencesItem.ConvertFromDto(referenceHandler);
                        returnVal.CatalogueReferences.Add(newReference);
                    }
                }
            }
            return returnVal;
        }
    }
}
