/*
 * Builds the GAEB XML 3.3 BoQInfo element from a ServiceSpecification by copying addendum data,
 * the item number breakdown, the date, price component labels, a short/long text indicator,
 * totals, name, label, catalogue definitions and catalogue assignments. Most of these parts are
 * gated by GAEBExportOptions, and a default instance is used when none is passed. Sub-elements
 * come from GetBoQBkdn, GetTotals and AddendumStatusConverter. The private
 * GetTypeForPriceComponent maps each price component label to its schema type through
 * ProjectInformation.PriceComponentTypes. Fields the code does not set keep their tgBoQInfo
 * defaults.
 */
using System;
using System.Linq;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Interfaces;
using System.Collections.Generic;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    static class GetBoQInfo
    {
        /// <summary>
        /// Returns a new tgBoQInfo on each call. elementCacheHelper is optional and is read only to
        /// decide whether totals are exported, letting the caller skip the full element scan below.
        /// </summary>
        public static tgBoQInfo Get(ServiceSpecification serviceSpecification, ElementCacheHelper elementCacheHelper = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            // A null options argument is replaced by a fresh GAEBExportOptions, so every later
            // gate reads that default's flags instead of throwing.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var result = new tgBoQInfo();

            // Blank or whitespace-only addendum numbers are not written, so CONo stays unset.
            if (!String.IsNullOrWhiteSpace(serviceSpecification.AddendumNumber))
            {
                result.CONo = serviceSpecification.AddendumNumber;
            }

            // AddendumStatus is nullable; both null and Unknown leave COStatus unset.
            if (serviceSpecification.AddendumStatus != null && serviceSpecification.AddendumStatus != AddendumStatus.Unknown)
            {
                result.COStatus = AddendumStatusConverter.ToGaebCOStatus(serviceSpecification.AddendumStatus.Value);
            }

            // The breakdown is built only when a numbering schema exists, and GetBoQBkdn receives
            // the whole specification.
            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                result.BoQBkdn = GetBoQBkdn.Get(serviceSpecification);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceSpecificationDate)
            {
                result.Date = serviceSpecification.CreationDate;
            }

            // The labour time label follows the price component flag and is copied even when the
            // specification has no price components.
            if (gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                result.LblTime = serviceSpecification.ProjectInformation.LabourTimeLabel;
            }

            if (serviceSpecification.ProjectInformation.PriceComponents.Any()
                && gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                // The loop stops at six because the schema offers only LblUPComp1 to LblUPComp6.
                // Index i fills field i+1, so with eight components the last two are dropped.
                for (int i = 0; i < serviceSpecification.ProjectInformation.PriceComponents.Count
                    && i < 6
                    ; i++)
                {
                    // Each branch looks up the label's type and stores the label text and that
                    // type together in one tgLblUpComp.
                    if (i == 0)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[0], serviceSpecification);
                        result.LblUPComp1 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[0],
                            Type = type
                        };
                    }
                    if (i == 1)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[1], serviceSpecification);
                        result.LblUPComp2 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[1],
                            Type = type
                        };
                    }
                    if (i == 2)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[2], serviceSpecification);
                        result.LblUPComp3 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[2],
                            Type = type
                        };
                    }
                    if (i == 3)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[3], serviceSpecification);
                        result.LblUPComp4 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[3],
                            Type = type
                        };
                    }
                    if (i == 4)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[4], serviceSpecification);
                        result.LblUPComp5 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[4],
                            Type = type
                        };
                    }
                    if (i == 5)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[5], serviceSpecification);
                        result.LblUPComp6 = new tgLblUpComp
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[5],
                            Type = type
                        };
                    }
                }

                // Counts 2 to 5 map to the matching Item value, and six or more give Item6,
                // matching the six labels written above.
                result.NoUPComps = serviceSpecification.ProjectInformation.PriceComponents.Count < 2 ? tgNoUPComps.Item0
                    : serviceSpecification.ProjectInformation.PriceComponents.Count == 2 ? tgNoUPComps.Item2
                    : serviceSpecification.ProjectInformation.PriceComponents.Count == 3 ? tgNoUPComps.Item3
                    : serviceSpecification.ProjectInformation.PriceComponents.Count == 4 ? tgNoUPComps.Item4
                    : serviceSpecification.ProjectInformation.PriceComponents.Count == 5 ? tgNoUPComps.Item5
                    : tgNoUPComps.Item6;
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeShortOrLongtextIndicator)
            {
                // Both scans walk all recursive elements that implement IDescription, and each
                // stops at the first non-blank text it finds.
                bool shortTextsExist = serviceSpecification.RecursiveElements()
                    .OfType<IDescription>()
                    .Any(curr => !String.IsNullOrWhiteSpace(curr.ShortText));

                bool longTextsExist = serviceSpecification.RecursiveElements()
                    .OfType<IDescription>()
                    .Any(curr => !String.IsNullOrWhiteSpace(curr.LongText));

                if (shortTextsExist || longTextsExist)
                {
                    // Both kinds present gives AllTxt, only long texts gives DetailTxt, and only
                    // short texts gives OutTxt.
                    result.OutlCompl = (shortTextsExist && longTextsExist) ? tgOutlCompl.AllTxt : (longTextsExist ? tgOutlCompl.DetailTxt : tgOutlCompl.OutTxt);
                }
                else
                {
                    // With no texts at all the indicator is still written, as OutTxt.
                    result.OutlCompl = tgOutlCompl.OutTxt;
                }
            }

            // A non-null helper's HasSomeElementsWithPrices decides on its own. Only when the
            // helper is null does the code check flat sum, deduction factor, tax rate and position
            // labour or price component values. In both cases totals are emitted only when
            // IncludePrices is set.
            if ((elementCacheHelper?.HasSomeElementsWithPrices ?? (serviceSpecification.PriceInformation.FlatSum != 0
                || serviceSpecification.DeductionFactor != 0
                || serviceSpecification.ProjectTaxRate != 0
                || serviceSpecification.RecursiveElements().OfType<Position>()
                .Any(curr => curr.LabourComponents.Values.Any()
                || curr.PriceComponents.Any(priceComp => priceComp.Values.Any())
                || serviceSpecification.RecursiveElements().OfType<ServiceSpecificationGroup>().Any(a => a.DeductionFactor != 0)
                ))) && gaebExportOptions.IncludePrices)
            {
                // Totals are computed by GetTotals from the whole specification.
                result.Totals = GetTotals.Get(serviceSpecification);
            }

            // A blank name with ForceBoQInfoName set writes a single space, so Name is still
            // filled. Without that flag Name stays unset.
            if (!String.IsNullOrWhiteSpace(serviceSpecification.Name))
            {
                result.Name = serviceSpecification.Name;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoName)
            {
                result.Name = " ";
            }

            // The description is used only when IncludeDescription is set and the text is not
            // blank. Otherwise ForceBoQInfoLblBoQ can still force a single space.
            if (gaebExportOptions.IncludeDescription && !String.IsNullOrWhiteSpace(serviceSpecification.Description))
            {
                result.LblBoQ = serviceSpecification.Description;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoLblBoQ)
            {
                result.LblBoQ = " ";
            }

            // The list is created only when the option is set and at least one catalogue exists,
            // so Ctlg otherwise stays null rather than empty.
            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues
                && serviceSpecification.ProjectCatalogues.Any())
            {
                result.Ctlg = new List<tgCtlg>();
                foreach (var projectCatalogue in serviceSpecification.ProjectCatalogues)
                {
                    var catalogue = new tgCtlg();
                    if (!String.IsNullOrWhiteSpace(projectCatalogue.Name))
                    {
                        catalogue.CtlgName = projectCatalogue.Name;
                    }

                    // Prefers the stored GaebXmlId and falls back to the catalogue's Id as a
                    // string. Assignments below resolve IDs the same way, so both refer to a
                    // catalogue by the same value.
                    catalogue.CtlgID = projectCatalogue.GaebXmlId ?? projectCatalogue.Id.ToString();

                    // Unknown and any value not listed here become miscellaneous.
                    switch (projectCatalogue.CatalogueType)
                    {
                        case CatalogueType.CostUnit:
                            catalogue.CtlgType = tgCtlgType.costunit;
                            break;

                        case CatalogueType.DIN276:
                            // A Gaeb detail string is used only if it contains "276" and parses as
                            // an enum member name; anything else falls back to cost group DIN 276-1 2008-12.
                            if (!String.IsNullOrWhiteSpace(projectCatalogue.CatalogueTypeDetail)
                                && projectCatalogue.CatalogueTypeDetail.Contains("276")
                                && Enum.TryParse(projectCatalogue.CatalogueTypeDetail, out tgCtlgType ctlgType))
                            {
                                catalogue.CtlgType = ctlgType;
                            }
                            else
                            {
                                catalogue.CtlgType = tgCtlgType.costgroupDIN2761200812;
                            }
                            break;

                        case CatalogueType.Location:
                            catalogue.CtlgType = tgCtlgType.locality;
                            break;

                        case CatalogueType.WorkCategory:
                            catalogue.CtlgType = tgCtlgType.workcategory;
                            break;

                        case CatalogueType.Unknown:
                        default:
                            catalogue.CtlgType = tgCtlgType.miscellaneous;
                            break;
                    }

                    result.Ctlg.Add(catalogue);
                }
            }

            // This step is not gated by IncludeProjectCatalogues; assignments are written whenever
            // any reference exists.
            if (serviceSpecification.CatalogueReferences.Any())
            {
                result.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var reference in serviceSpecification.CatalogueReferences)
                {
                    var catalogueReference = new tgCtlgAssign();
                    // A reference without a catalogue gets no CtlgID and a blank key leaves
                    // CtlgCode unset, yet the entry is still added to the list.
                    if (reference.Catalogue != null)
                    {
                        catalogueReference.CtlgID = reference.Catalogue.GaebXmlId ?? reference.Catalogue.Id.ToString();
                    }
                    if (!String.IsNullOrWhiteSpace(reference.CatalogueReferenceKey))
                    {
                        catalogueReference.CtlgCode = reference.CatalogueReferenceKey;
                    }
                    result.CtlgAssign.Add(catalogueReference);
                }
            }

            return result;
        }

        /// <summary>
        /// Components with no registered type, or of type Unknown, are exported as Unknown.
        /// </summary>
        private static tgUpCompType GetTypeForPriceComponent(string priceComponent, ServiceSpecification serviceSpecification)
        {
            // The lookup is keyed by the label text itself, so a label missing from
            // PriceComponentTypes falls through to Unknown.
            var typeResolved = serviceSpecification.ProjectInformation.PriceComponentTypes.TryGetValue(priceComponent, out var type);
            if (typeResolved)
            {
                switch (type)
                {
                    case PriceComponentType.Wages: return tgUpCompType.Wages;
                    case PriceComponentType.Materials: return tgUpCompType.Materials;
                    case PriceComponentType.Miscellaneous: return tgUpCompType.Miscellaneous;
                    case PriceComponentType.Unknown:
                    default: break;
                }
            }
            return tgUpCompType.Unknown;
        }
    }
}
