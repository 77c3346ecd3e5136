/*
 * Builds the GAEB XML v3.2 BoQInfo header for a whole service specification: addendum data,
 * breakdown, date, price component labels and count, a text completeness indicator, totals, name,
 * label, project catalogues and catalogue assignments. Most parts are gated by GAEBExportOptions,
 * and a new default options object is used when none is passed. The ElementCacheHelper is
 * optional; without it, the method decides whether prices exist by scanning the specification
 * itself. GetTypeForPriceComponent turns each price component label into its GAEB component type
 * through the project's PriceComponentTypes dictionary.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetBoQInfo
    {
        /// <summary>
        /// Only a null specification throws. Everything else is optional, and an unset value simply
        /// leaves the matching header field out.
        /// </summary>
        public static tgBoQInfo Get(ServiceSpecification serviceSpecification, ElementCacheHelper elementCacheHelper = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }
            gaebExportOptions ??= new GAEBExportOptions();

            var infoToReturn = new tgBoQInfo();

            if (!String.IsNullOrWhiteSpace(serviceSpecification.AddendumNumber))
            {
                infoToReturn.CONo = serviceSpecification.AddendumNumber;
            }

            // Unknown counts as no status, so only a known status is converted and written.
            if (serviceSpecification.AddendumStatus.HasValue && serviceSpecification.AddendumStatus != AddendumStatus.Unknown)
            {
                infoToReturn.COStatus = AddendumStatusConverter.ToGaebCOStatus(serviceSpecification.AddendumStatus.Value);
            }

            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                // The breakdown is built from the project item number schema, so a specification
                // without one gets no BoQBkdn.
                infoToReturn.BoQBkdn = GetBoQBkdn.Get(serviceSpecification);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceSpecificationDate)
            {
                infoToReturn.Date = serviceSpecification.CreationDate;
            }

            if (gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                // Assigned whenever the option is on, even if the label is null or blank.
                infoToReturn.LblTime = serviceSpecification.ProjectInformation.LabourTimeLabel;
            }

            if (serviceSpecification.ProjectInformation.PriceComponents.Any()
                && gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                // GAEB has six label slots, LblUPComp1 to LblUPComp6, so components past the sixth
                // are dropped. With 8 components, slots 1 to 6 are filled and NoUPComps becomes
                // Item6. Each slot's type comes from GetTypeForPriceComponent.
                for (var i = 0; i < serviceSpecification.ProjectInformation.PriceComponents.Count && i < 6; i++)
                {
                    if (i == 0)
                    {
                        var priceComponentType = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[0], serviceSpecification);
                        infoToReturn.LblUPComp1 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[0],
                            Type = priceComponentType
                        };
                    }
                    if (i == 1)
                    {
                        var priceComponentType = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[1], serviceSpecification);
                        infoToReturn.LblUPComp2 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[1],
                            Type = priceComponentType
                        };
                    }
                    if (i == 2)
                    {
                        var priceComponentType = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[2], serviceSpecification);
                        infoToReturn.LblUPComp3 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[2],
                            Type = priceComponentType
                        };
                    }
                    if (i == 3)
                    {
                        var priceComponentType = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[3], serviceSpecification);
                        infoToReturn.LblUPComp4 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[3],
                            Type = priceComponentType
                        };
                    }
                    if (i == 4)
                    {
                        var priceComponentType = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[4], serviceSpecification);
                        infoToReturn.LblUPComp5 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[4],
                            Type = priceComponentType
                        };
                    }
                    if (i == 5)
                    {
                        var priceComponentType = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[5], serviceSpecification);
                        infoToReturn.LblUPComp6 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[5],
                            Type = priceComponentType
                        };
                    }
                }

                // Count 1 maps to "0" and anything from 6 up to "6"; 0 is unreachable because of
                // the Any() check.
                infoToReturn.NoUPComps = serviceSpecification.ProjectInformation.PriceComponents.Count < 2
                    ? tgNoUPComps.Item0
                    : serviceSpecification.ProjectInformation.PriceComponents.Count == 2
                        ? tgNoUPComps.Item2
                        : serviceSpecification.ProjectInformation.PriceComponents.Count == 3
                            ? tgNoUPComps.Item3
                            : serviceSpecification.ProjectInformation.PriceComponents.Count == 4
                                ? tgNoUPComps.Item4
                                : serviceSpecification.ProjectInformation.PriceComponents.Count == 5
                                    ? tgNoUPComps.Item5
                                    : tgNoUPComps.Item6;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeShortOrLongtextIndicator)
            {
                // Both scans walk all nested elements that carry descriptions and look for any
                // non-blank text; group and position texts count alike.
                bool shortTextExists = serviceSpecification.RecursiveElements().OfType<Interfaces.IDescription>()
                    .Any(curr => !string.IsNullOrWhiteSpace(curr.ShortText));
                bool longtextExists = serviceSpecification.RecursiveElements().OfType<Interfaces.IDescription>()
                    .Any(curr => !string.IsNullOrWhiteSpace(curr.LongText));
                if (shortTextExists || longtextExists)
                {
                    // Both texts give AllTxt, only long text DetailTxt, only short text OutTxt;
                    // with neither, OutTxt is written as well.
                    infoToReturn.OutlCompl = shortTextExists && longtextExists
                    ? tgOutlCompl.AllTxt
                    : longtextExists
                        ? tgOutlCompl.DetailTxt
                        : tgOutlCompl.OutTxt;
                }
                else
                {
                    // A specification with no text at all is still labelled OutTxt, so the
                    // indicator is always written when the option is on.
                    infoToReturn.OutlCompl = tgOutlCompl.OutTxt;
                }
            }

            // If a cache is given, its flag decides. Otherwise prices count as present when the
            // flat sum, deduction factor or tax rate is non-zero, or when some position has labour
            // or price component values. The group deduction check sits inside the position
            // lambda, so it only counts when at least one position exists. Either way,
            // IncludePrices must also be on.
            if ((elementCacheHelper?.HasSomeElementsWithPrices ?? ((serviceSpecification.PriceInformation.FlatSum != 0m)
                    || (serviceSpecification.DeductionFactor != 0m)
                    || (serviceSpecification.ProjectTaxRate != 0m)
                    || serviceSpecification.RecursiveElements().OfType<Position>()
                        .Any(curr => curr.LabourComponents.Values.Any()
                                || curr.PriceComponents.Any(priceComp => priceComp.Values.Any())
                                || serviceSpecification.RecursiveElements().OfType<ServiceSpecificationGroup>().Any(a => a.DeductionFactor != 0m)))
                )
                && gaebExportOptions.IncludePrices)
            {
                infoToReturn.Totals = GetTotals.Get(serviceSpecification);
            }

            if (!string.IsNullOrWhiteSpace(serviceSpecification.Name))
            {
                infoToReturn.Name = serviceSpecification.Name;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoName)
            {
                // A single space keeps a required Name element non-empty when the specification
                // has no name.
                infoToReturn.Name = " ";
            }

            if (gaebExportOptions.IncludeDescription && !string.IsNullOrWhiteSpace(serviceSpecification.Description))
            {
                infoToReturn.LblBoQ = serviceSpecification.Description;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoLblBoQ)
            {
                // Like the name, this writes a single space when forced, and also whenever
                // descriptions are excluded, even if a description exists.
                infoToReturn.LblBoQ = " ";
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues
                && serviceSpecification.ProjectCatalogues.Any())
            {
                infoToReturn.Ctlg = new System.Collections.Generic.List<tgCtlg>();
                foreach (var projCat in serviceSpecification.ProjectCatalogues)
                {
                    var gaebXmlCatalogue = new tgCtlg();
                    if (!String.IsNullOrWhiteSpace(projCat.Name))
                    {
                        gaebXmlCatalogue.CtlgName = projCat.Name;
                    }

                    // Prefers the stored GAEB XML ID and otherwise uses the internal Id as a
                    // string.
                    gaebXmlCatalogue.CtlgID = projCat.GaebXmlId ?? projCat.Id.ToString();

                    switch (projCat.CatalogueType)
                    {
                        case CatalogueType.CostUnit:
                            gaebXmlCatalogue.CtlgType = "cost unit";
                            break;
                        case CatalogueType.DIN276:
                            // For DIN 276 catalogues, the 2018-12 detail is matched
                            // case-insensitively first. Other details must parse to a defined
                            // tgCtlgType; the IsDefined check rejects numeric strings that
                            // TryParse would accept.
                            if (!string.IsNullOrWhiteSpace(projCat.CatalogueTypeDetail))
                            {
                                if (projCat.CatalogueTypeDetail.Equals("costgroupDIN276201812", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    gaebXmlCatalogue.CtlgType = "cost group DIN 276 2018-12";
                                }
                                else if (Enum.TryParse(projCat.CatalogueTypeDetail, out tgCtlgType tgCtlgType) && Enum.IsDefined(typeof(tgCtlgType), tgCtlgType))
                                {
                                    gaebXmlCatalogue.CtlgType = tgCtlgType switch
                                    {
                                        tgCtlgType.costgroupDIN27681 => "cost group DIN 276-81",
                                        tgCtlgType.costgroupDIN27693 => "cost group DIN 276-93",
                                        tgCtlgType.costgroupDIN27606 => "cost group DIN 276-06",
                                        tgCtlgType.costgroupDIN2761200812 => "cost group DIN 276-1 2008-12",
                                        _ => ""
                                    };
                                }

                                // Covers details that are not recognized and enum values outside
                                // the four mapped ones, which the switch turns into an empty
                                // string.
                                if (string.IsNullOrWhiteSpace(gaebXmlCatalogue.CtlgType))
                                {
                                    // If no of the known schemes matches, we fall back to just using the detail value as "CatalogueType"
                                    gaebXmlCatalogue.CtlgType = projCat.CatalogueTypeDetail;
                                }
                            }
                            else
                            {
                                // A DIN 276 catalogue without detail defaults to the 2008-12
                                // edition.
                                gaebXmlCatalogue.CtlgType = "cost group DIN 276-1 2008-12";
                            }
                            break;
                        case CatalogueType.Location:
                            gaebXmlCatalogue.CtlgType = "locality";
                            break;
                        case CatalogueType.WorkCategory:
                            gaebXmlCatalogue.CtlgType = "work category";
                            break;
                        case CatalogueType.Unknown:
                        default:
                            // Unknown and unlisted types pass their detail text through verbatim,
                            // or use "miscellaneous" when there is none.
                            if (string.IsNullOrWhiteSpace(projCat.CatalogueTypeDetail))
                            {
                                gaebXmlCatalogue.CtlgType = "miscellaneous";
                            }
                            else
                            {
                                gaebXmlCatalogue.CtlgType = projCat.CatalogueTypeDetail;
                            }
                            break;
                    }
                    infoToReturn.Ctlg.Add(gaebXmlCatalogue);
                }
            }

            if (serviceSpecification.CatalogueReferences.Any())
            {
                infoToReturn.CtlgAssign = new System.Collections.Generic.List<tgCtlgAssign>();
                // Each reference becomes one assignment, even if both its catalogue and its key
                // are missing, which leaves an empty tgCtlgAssign.
                foreach (var catalogueReferences in serviceSpecification.CatalogueReferences)
                {
                    var ctlgAssign = new tgCtlgAssign();
                    if (catalogueReferences.Catalogue != null)
                    {
                        ctlgAssign.CtlgID = catalogueReferences.Catalogue.GaebXmlId ?? catalogueReferences.Catalogue.Id.ToString();
                    }

                    if (!String.IsNullOrWhiteSpace(catalogueReferences.CatalogueReferenceKey))
                    {
                        ctlgAssign.CtlgCode = catalogueReferences.CatalogueReferenceKey;
                    }

                    infoToReturn.CtlgAssign.Add(ctlgAssign);
                }
            }

            return infoToReturn;
        }

        /// <summary>
        /// Maps the labelled component to its GAEB type; unknown names and unmapped types both fall
        /// back to Unknown.
        /// </summary>
        private static tgUpCompType GetTypeForPriceComponent(string priceComponent, ServiceSpecification serviceSpecification)
        {
            // The label text itself is the lookup key, so a label without an entry, or whose type
            // is not among the four handled cases, yields Unknown.
            if (serviceSpecification.ProjectInformation.PriceComponentTypes.TryGetValue(priceComponent, out var componentType))
            {
                switch (componentType)
                {
                    case PriceComponentType.Wages:
                        return tgUpCompType.Wages;
                    case PriceComponentType.Materials:
                        return tgUpCompType.Materials;
                    case PriceComponentType.Plant:
                        return tgUpCompType.Plant;
                    case PriceComponentType.Miscellaneous:
                        return tgUpCompType.Miscellaneous;
                }
            }
            return tgUpCompType.Unknown;
        }
    }
}
