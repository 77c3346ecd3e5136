/*
 * Converts a BMEcat catalogue into GLDF containers, producing one container for each new-catalogue
 * product. ConvertBMECatToGldfAsync checks the concrete file type. ReadFromBmeCatAsync walks the
 * new catalogue's items. ReadFromBmeCatNewCatalogueAsync fills each container's header, product
 * metadata and attached files. The optional file-reading delegate is handed down unchanged and is
 * called only for MIME entries, so passing null yields containers without files.
 */
using Dravitia.ProductData.BMEcat;
using Dravitia.ProductData.BMEcat.Schemas.V2005_2;
using Dravitia.ProductData.GLDF;
using Dravitia.ProductData.GLDF.Schemas;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Dravitia.ProductData.Conversion
{
    public static class BMEcatToGldfConverter
    {
        /// <summary>
        /// Converts the input bme cat file to a GLDF file.
        /// </summary>
        /// <param name="bmeCatFile">The Bme catalogue file</param>
        /// <param name="gldfAuthor">The author of the gldf container</param>
        /// <param name="readFileRelativeAsync">Since the BME catalogue contains URLs to files, we need a way to pull the actual data in. The function will get the relative file path, and needs to return a byte array with the file contents. If null, the converter will not try to load data from locations.</param>
        /// <returns>All new catalogue definitions as gldf container</returns>
        public static async Task<List<GldfContainer>> ConvertBMECatToGldfAsync(BmeCatFile bmeCatFile, string gldfAuthor, Func<string, Task<byte[]>> readFileRelativeAsync)
        {
            var gldContainers = new List<GldfContainer>();

            {
                // Only the BMECAT subtype is handled; every other BmeCatFile subtype ends the
                // conversion with the exception below.
                if (bmeCatFile is BMECAT bmeCat)
                {
                    gldContainers.AddRange(await ReadFromBmeCatAsync(bmeCat, gldfAuthor, readFileRelativeAsync));
                }
                else
                {
                    throw new Exception("Unknown BmeCatFile type encountered.");
                }
            }

            return gldContainers;
        }

        private static async Task<List<GldfContainer>> ReadFromBmeCatAsync(BMECAT bmeCat, string gldfAuthor, Func<string, Task<byte[]>> readFileRelativeAsync)
        {
            // Only a new-catalogue payload can be converted; any other payload in Item is rejected
            // before any container is built.
            if (!(bmeCat.Item is T_NEW_CATALOG newCatalog))
            {
                throw new NotSupportedException("This converter can only handle new catalogue data from BMEcat.");
            }

            var containers = new List<GldfContainer>();

            // Items are handled in document order, and each product item yields exactly one
            // container. An unknown item throws, so containers already built for earlier products
            // are discarded with it.
            foreach (var catalogItem in newCatalog.Items)
            {
                if (catalogItem is T_NEW_CATALOGPRODUCT newCatalogueProduct)
                {
                    // The same catalogue header is passed for every product, so all containers
                    // share the same supplier contact and product data time code.
                    var gldfContainer = await ReadFromBmeCatNewCatalogueAsync(newCatalogueProduct, bmeCat.HEADER, gldfAuthor, readFileRelativeAsync);
                    containers.Add(gldfContainer);
                    continue;
                }

                if (catalogItem is T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAP)
                {
                    // Ignore category mapping
                    continue;
                }

                throw new Exception("Unknown BmeCat Catalog Item type encountered.");
            }

            return containers;
        }

        private static async Task<GldfContainer> ReadFromBmeCatNewCatalogueAsync(T_NEW_CATALOGPRODUCT newCatalogueProduct, HEADER bmeCatHeader, string gldfAuthor, Func<string, Task<byte[]>> readFileRelativeAsync)
        {
            var gldfRoot = new Root
            {
                Header = new Header()
            };

            // The details' choice item becomes Manufacturer only when it holds a string; any other
            // item type leaves Manufacturer unset.
            if (newCatalogueProduct.PRODUCT_DETAILS?.ShouldSerializeItem() == true)
            {
                if (newCatalogueProduct.PRODUCT_DETAILS.Item is string manufacturerGuid)
                {
                    gldfRoot.Header.Manufacturer = manufacturerGuid;
                }
            }

            // A contact is added only when the header exists and its choice item is set, named
            // SUPPLIER and actually of type SUPPLIER. From the address, only the first city,
            // country, street, zip, phone and remark are kept, while every email is copied.
            if (bmeCatHeader != null
                && bmeCatHeader.ShouldSerializeItem1()
                && bmeCatHeader.ShouldSerializeItem1ElementName()
                && bmeCatHeader.Item1ElementName == Item1ChoiceType.SUPPLIER
                && bmeCatHeader.Item1 is SUPPLIER supplierInformation)
            {
                gldfRoot.Header.Contact.Add(new HeaderAddress
                {
                    Name = supplierInformation.SUPPLIER_NAME,
                    City = supplierInformation.ADDRESS?.CITY?.FirstOrDefault()?.Value,
                    Country = supplierInformation.ADDRESS?.COUNTRY?.FirstOrDefault()?.Value,
                    Street = supplierInformation.ADDRESS?.STREET?.FirstOrDefault()?.Value,
                    ZIPCode = supplierInformation.ADDRESS?.ZIP?.FirstOrDefault()?.Value,
                    EMailAddresses = supplierInformation.ADDRESS?.EMAIL?.Select(e => new HeaderAddressEMail { Value = e }).ToList(),
                    Phone = supplierInformation.ADDRESS?.PHONE?.FirstOrDefault()?.Value,
                    Websites = !string.IsNullOrWhiteSpace(supplierInformation.ADDRESS?.URL) ? new List<HyperlinksHyperlink>
                    {
                        new HyperlinksHyperlink
                        {
                            Value = supplierInformation.ADDRESS.URL
                        }
                    } : null,
                    AdditionalInfo = supplierInformation.ADDRESS?.ADDRESS_REMARKS?.FirstOrDefault()?.Value
                });
            }

            // Author comes from the caller, while the creation time and the GUID are generated
            // fresh, so converting the same input twice gives different ids and timestamps.
            gldfRoot.Header.Author = gldfAuthor;
            gldfRoot.Header.GldfCreationTimeCode = DateTime.UtcNow;
            gldfRoot.Header.UniqueGldfId = Guid.NewGuid().ToString();
            gldfRoot.Header.CreatedWithApplication = "Dravitia.ProductData";

            // ProductDataTimeCode is set only when the catalogue's choice item is a
            // CATALOGDATETIME.
            if (bmeCatHeader.CATALOG.Item is CATALOGDATETIME catalogDate)
            {
                gldfRoot.Header.ProductDataTimeCode = catalogDate.DATE;
            }

            var pd = newCatalogueProduct.PRODUCT_DETAILS;

            // Short and long descriptions keep their locale per entry, but product numbers come
            // from INTERNATIONAL_PID values without a language. Any list stays null when its
            // source list is null.
            var productMetaData = new ProductMetaData
            {
                Name = pd.DESCRIPTION_SHORT?.Select(d => new LocaleLocale { Value = d.Value, language = d.locale }).ToList(),
                Description = pd.DESCRIPTION_LONG?.Select(d => new LocaleLocale { Value = d.Value, language = d.locale }).ToList(),
                ProductNumber = pd.Items?.OfType<INTERNATIONAL_PID>().Select(i => new LocaleLocale { Value = i.Value }).ToList()
            };

            if (newCatalogueProduct.PRODUCT_FEATURES?.Any() == true)
            {
                foreach (var productFeatureGroup in newCatalogueProduct.PRODUCT_FEATURES)
                {
                    // The attributes and their list are created lazily, so both stay null for a
                    // product without features. Each group adds one property per FEATURE: two
                    // groups with 3 and 2 features give 5 properties.
                    productMetaData.DescriptiveAttributes ??= new DescriptiveAttributes();
                    productMetaData.DescriptiveAttributes.CustomProperties ??= new List<DescriptiveAttributesProperty>();
                    productMetaData.DescriptiveAttributes.CustomProperties.AddRange(productFeatureGroup.FEATURE.Select(f => new DescriptiveAttributesProperty
                    {
                        PropertySource = productFeatureGroup.REFERENCE_FEATURE_SYSTEM_NAME,
                        id = productFeatureGroup.REFERENCE_FEATURE_GROUP_ID2?.FirstOrDefault()?.Value,
                        Name = new List<LocaleLocale>
                        {
                            new LocaleLocale
                            {
                                Value = f.Items?.OfType<FNAME>().FirstOrDefault()?.Value
                            }
                        },
                        Item = f.Items1?.OfType<dtMLSTRING>().FirstOrDefault()?.Value
                    }));
                }
            }



            // This is the same first INTERNATIONAL_PID that also opens the ProductNumber list.
            if (newCatalogueProduct.PRODUCT_DETAILS.Items?.OfType<INTERNATIONAL_PID>().FirstOrDefault() is INTERNATIONAL_PID standardPid)
            {
                productMetaData.UniqueProductId = standardPid.Value;
            }

            gldfRoot.ProductDefinitions = new ProductDefinitions
            {
                ProductMetaData = productMetaData
            };

            var gldfContainer = new GldfContainer
            {
                GldfProduct = gldfRoot
            };

            // Files are loaded only when a reader was supplied and the product has MIME entries.
            if (readFileRelativeAsync != null && newCatalogueProduct.ShouldSerializeMIME_INFO() && newCatalogueProduct.MIME_INFO?.Any() == true)
            {
                foreach (var assetElement in newCatalogueProduct.MIME_INFO)
                {
                    // Only the first MIME_SOURCE of each entry is used, and its path is passed to
                    // the delegate as given.
                    var filePathRelativeToBmeCatFile = assetElement.MIME_SOURCE.FirstOrDefault()?.Value;
                    var fileContent = await readFileRelativeAsync(filePathRelativeToBmeCatFile);
                    // Null or empty content skips the asset completely: no container file, no file
                    // definition and no photometry.
                    if (fileContent != null && fileContent.Length > 0)
                    {
                        // The file name and folder come from the path. For example,
                        // "docs/lamp.ldt" gives the file name "lamp.ldt" and the folder "LDT".
                        var gldfFileDefinition = new GldfFile
                        {
                            FileName = Path.GetFileName(filePathRelativeToBmeCatFile),
                            Folder = Path.GetExtension(filePathRelativeToBmeCatFile).ToUpperInvariant().Trim('.'),
                            FileContent = fileContent
                        };
                        gldfContainer.Files.Add(gldfFileDefinition);
                        // This id links the file definition to the photometry reference set up
                        // below.
                        var fileId = Guid.NewGuid().ToString();
                        gldfRoot.GeneralDefinitions.Files ??= new List<FilesFile>();
                        gldfRoot.GeneralDefinitions.Files.Add(new FilesFile
                        {
                            contentType = Path.GetExtension(filePathRelativeToBmeCatFile).ToLowerInvariant() switch
                            {
                                ".pdf" => FilesFileContentType.documentpdf,
                                ".ldt" => FilesFileContentType.ldceulumdat,
                                ".jpg" => FilesFileContentType.imagejpg,
                                ".jpeg" => FilesFileContentType.imagejpg,
                                ".png" => FilesFileContentType.imagepng,
                                ".svg" => FilesFileContentType.imagesvg,
                                ".dxf" => FilesFileContentType.symboldxf,
                                _ => FilesFileContentType.other
                            },
                            id = fileId,
                            Value = gldfFileDefinition.FileName,
                            type = FilesFileType.localFileName
                        });

                        // Each .ldt file replaces the whole photometry list, so when a product has
                        // several .ldt files only the last one stays referenced.
                        if (string.Equals(Path.GetExtension(filePathRelativeToBmeCatFile), ".ldt", StringComparison.InvariantCultureIgnoreCase))
                        {
                            gldfRoot.GeneralDefinitions.Photometries = new List<PhotometriesPhotometry> {
                                new PhotometriesPhotometry
                                {
                                    PhotometryFileReference = new PhotometriesPhotometryPhotometryFileReference
                                    {
                                        fileId = fileId
                                    }
                                }
                            };
                        }
                    }
                }
            }

            // The returned container holds the product root and every file whose content was
            // loaded.
            return gldfContainer;
        }
    }
}
