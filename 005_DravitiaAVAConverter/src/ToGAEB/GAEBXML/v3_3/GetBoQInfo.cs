/*
 * Builds the GAEB XML 3.3 bill-of-quantities info block (tgBoQInfo) from a service specification,
 * filling each optional field only when the source holds a value or an export option asks for it.
 * Get works in one straight pass: addendum data, the breakdown from GetBoQBkdn, date, price
 * component labels and their count, a text completeness indicator, totals from GetTotals, name and
 * label, then project catalogues and catalogue assignments. GetTypeForPriceComponent gives each
 * component label its type from the project's type dictionary. An optional ElementCacheHelper
 * replaces the element scan that decides whether prices exist.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetBoQInfo
    {
        /// <summary>
        /// Throws ArgumentNullException for a null specification, while both elementCacheHelper and
        /// gaebExportOptions may be null.
        /// </summary>
        public static tgBoQInfo Get(ServiceSpecification serviceSpecification, ElementCacheHelper elementCacheHelper = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            // Replacing null options with a default instance lets every later option check
            // dereference gaebExportOptions directly.
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var output = new tgBoQInfo();
            // A blank or whitespace-only addendum number leaves CONo unset rather than writing an
            // empty value.
            if (!string.IsNullOrWhiteSpace(serviceSpecification.AddendumNumber))
            {
                output.CONo = serviceSpecification.AddendumNumber;
            }

            // A null status and AddendumStatus.Unknown both leave COStatus unset.
            if (serviceSpecification.AddendumStatus != null && serviceSpecification.AddendumStatus != AddendumStatus.Unknown)
            {
                output.COStatus = AddendumStatusConverter.ToGaebCOStatus(serviceSpecification.AddendumStatus.Value);
            }

            // The breakdown is only produced when a numbering schema exists, and GetBoQBkdn
            // receives the whole specification.
            if (serviceSpecification.ProjectItemNumberSchema != null)
            {
                output.BoQBkdn = GetBoQBkdn.Get(serviceSpecification);
            }

            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceSpecificationDate)
            {
                output.Date = serviceSpecification.CreationDate;
            }

            // The labour time label shares the price component option, so it is written even when
            // the project has no price components.
            if (gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                output.LblTime = serviceSpecification.ProjectInformation.LabourTimeLabel;
            }

            if (serviceSpecification.ProjectInformation.PriceComponents.Any() && gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                // Only the first six components get a label slot, and the loop index picks which
                // of LblUPComp1 to LblUPComp6 is filled. With eight components, slots one to six
                // are filled and the last two are dropped.
                for (var i = 0; i < serviceSpecification.ProjectInformation.PriceComponents.Count && i < 6; i++)
                {
                    if (i == 0)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[0], serviceSpecification);
                        output.LblUPComp1 = new tgLblUpComp()
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[0],
                            Type = type
                        };
                    }

                    if (i == 1)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[1], serviceSpecification);
                        output.LblUPComp2 = new tgLblUpComp()
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[1],
                            Type = type
                        };
                    }

                    if (i == 2)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[2], serviceSpecification);
                        output.LblUPComp3 = new tgLblUpComp()
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[2],
                            Type = type
                        };
                    }

                    if (i == 3)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[3], serviceSpecification);
                        output.LblUPComp4 = new tgLblUpComp()
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[3],
                            Type = type
                        };
                    }

                    if (i == 4)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[4], serviceSpecification);
                        output.LblUPComp5 = new tgLblUpComp()
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[4],
                            Type = type
                        };
                    }

                    if (i == 5)
                    {
                        var type = GetTypeForPriceComponent(serviceSpecification.ProjectInformation.PriceComponents[5], serviceSpecification);
                        output.LblUPComp6 = new tgLblUpComp()
                        {
                            Value = serviceSpecification.ProjectInformation.PriceComponents[5],
                            Type = type
                        };
                    }
                }

                // The count maps to the enum with a cap: 2 to 5 map to the matching item, 6 or
                // more give Item6, and a single component gives Item0 even though LblUPComp1 was
                // set. For example, nine components give Item6.
                output.NoUPComps = serviceSpecification.ProjectInformation.PriceComponents.Count < 2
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

            // AllTxt means both short and long texts occur, DetailTxt only long texts, and OutTxt
            // only short texts. OutTxt is also the value when no element has any text, since the
            // else branch sets it too.
            if (gaebExportOptions.GaebxmlV32Options.IncludeShortOrLongtextIndicator)
            {
                // Each scan walks RecursiveElements separately, and only elements implementing
                // IDescription count. Whitespace-only texts count as absent.
                var shortTextExists = serviceSpecification
                    .RecursiveElements()
                    .OfType<Interfaces.IDescription>()
                    .Any(curr => !string.IsNullOrWhiteSpace(curr.ShortText));

                var longTextExists = serviceSpecification
                    .RecursiveElements()
                    .OfType<Interfaces.IDescription>()
                    .Any(curr => !string.IsNullOrWhiteSpace(curr.LongText));

                if (shortTextExists || longTextExists)
                {
                    output.OutlCompl = (shortTextExists && longTextExists)
                    ? tgOutlCompl.AllTxt
                    : longTextExists
                    ? tgOutlCompl.DetailTxt
                    : tgOutlCompl.OutTxt;
                }
                else
                {
                    output.OutlCompl = tgOutlCompl.OutTxt;
                }
            }

            // Because ?? binds more loosely than ||, the whole || chain is the right operand. When
            // a cache helper is given, its HasSomeElementsWithPrices alone decides. Otherwise
            // prices exist if the flat sum, deduction factor or project tax rate is nonzero, or if
            // some position qualifies in the lambda below.
            var serviceSpecificationHasSomePrices = elementCacheHelper?.HasSomeElementsWithPrices ??
                serviceSpecification.PriceInformation.FlatSum != 0M
                || serviceSpecification.DeductionFactor != 0M
                || serviceSpecification.ProjectTaxRate != 0M
                || serviceSpecification
                    .RecursiveElements()
                    .OfType<Position>()
                    .Any(curr =>
                    {
                        // A position with labour values or any price component value counts at
                        // once. A position with neither still counts if any group in the
                        // specification has a nonzero deduction factor, and that check rescans all
                        // elements for each such position.
                        if (!curr.LabourComponents.Values.Any())
                        {
                            if (!curr.PriceComponents.Any(priceComp => priceComp.Values.Any()))
                            {
                                return serviceSpecification
                                    .RecursiveElements()
                                    .OfType<ServiceSpecificationGroup>()
                                    .Any(a => a.DeductionFactor != 0M);
                            }
                        }

                        return true;
                    });

            // Totals need both a price indication and the IncludePrices option, so a priced
            // specification exported without prices gets no Totals.
            if (serviceSpecificationHasSomePrices && gaebExportOptions.IncludePrices)
            {
                output.Totals = GetTotals.Get(serviceSpecification);
            }

            if (!string.IsNullOrWhiteSpace(serviceSpecification.Name))
            {
                output.Name = serviceSpecification.Name;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoName)
            {
                output.Name = " ";
            }

            // The description becomes LblBoQ only when IncludeDescription is on. Otherwise, or
            // when the description is blank, the force option can still set a single space.
            if (gaebExportOptions.IncludeDescription && !string.IsNullOrWhiteSpace(serviceSpecification.Description))
            {
                output.LblBoQ = serviceSpecification.Description;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoLblBoQ)
            {
                output.LblBoQ = " ";
            }

            // Catalogues
            if (gaebExportOptions.GaebxmlV32Options.IncludeProjectCatalogues
                && serviceSpecification.ProjectCatalogues.Any())
            {
                output.Ctlg = new List<tgCtlg>();
                foreach (var catalogue in serviceSpecification.ProjectCatalogues)
                {
                    var gaebCatalogue = new tgCtlg();
                    if (!string.IsNullOrWhiteSpace(catalogue.Name))
                    {
                        gaebCatalogue.CtlgName = catalogue.Name;
                    }

                    // A stored GAEB XML id is preferred, and the catalogue's own Id as text is the
                    // fallback. CtlgAssign below uses the same rule, so the ids match.
                    gaebCatalogue.CtlgID = catalogue.GaebXmlId ?? catalogue.Id.ToString();
                    switch (catalogue.CatalogueType)
                    {
                        case CatalogueType.CostUnit:
                            gaebCatalogue.CtlgType = "cost unit";
                            break;
                        case CatalogueType.DIN276:
                            // DIN 276 details first try an exact case-insensitive match for the
                            // 2018-12 edition. Any other value is lowercased and stripped of
                            // spaces and hyphens before matching the known editions. For example,
                            // "Cost group DIN 276-93" becomes "costgroupdin27693" and maps to
                            // "cost group DIN 276-93".
                            if (!string.IsNullOrWhiteSpace(catalogue.CatalogueTypeDetail))
                            {
                                if (catalogue.CatalogueTypeDetail.Equals("costgroupDIN276201812", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    gaebCatalogue.CtlgType = "cost group DIN 276 2018-12";
                                }
                                else
                                {
                                    switch (catalogue.CatalogueTypeDetail.ToLowerInvariant().Replace(" ", string.Empty).Replace("-", string.Empty))
                                    {
                                        case "costgroupdin276201812":
                                            gaebCatalogue.CtlgType = "cost group DIN 276 2018-12"; break;
                                        case "costgroupdin27681":
                                            gaebCatalogue.CtlgType = "cost group DIN 276-81";
                                            break;
                                        case "costgroupdin27693":
                                            gaebCatalogue.CtlgType = "cost group DIN 276-93";
                                            break;
                                        case "costgroupdin27606":
                                            gaebCatalogue.CtlgType = "cost group DIN 276-06";
                                            break;
                                        case "costgroupdin2761200812":
                                            gaebCatalogue.CtlgType = "cost group DIN 276-1 2008-12";
                                            break;
                                    }
                                }

                                // A detail that matches no known edition is written verbatim as
                                // the catalogue type.
                                if (string.IsNullOrWhiteSpace(gaebCatalogue.CtlgType))
                                {
                                    gaebCatalogue.CtlgType = catalogue.CatalogueTypeDetail;
                                }
                            }
                            else
                            {
                                // When no detail is given, DIN 276 catalogues default to the
                                // 2018-12 edition.
                                gaebCatalogue.CtlgType = "cost group DIN 276 2018-12";
                            }
                            break;
                        case CatalogueType.Location:
                            gaebCatalogue.CtlgType = "locality";
                            break;
                        case CatalogueType.WorkCategory:
                            gaebCatalogue.CtlgType = "work category";
                            break;
                        case CatalogueType.BIM:
                            gaebCatalogue.CtlgType = "BIM";
                            break;
                        // Every catalogue type not listed above, including any added later, is
                        // written as miscellaneous.
                        default:
                            gaebCatalogue.CtlgType = "miscellaneous";
                            break;
                    }

                    output.Ctlg.Add(gaebCatalogue);
                }
            }

            // Unlike Ctlg, no export option gates the assignments, so they are written whenever
            // references exist.
            if (serviceSpecification.CatalogueReferences.Any())
            {
                output.CtlgAssign = new List<tgCtlgAssign>();
                foreach (var catalogueReference in serviceSpecification.CatalogueReferences)
                {
                    var gaebAssignment = new tgCtlgAssign();
                    // A reference without a catalogue is still added, only without a CtlgID.
                    if (catalogueReference.Catalogue != null)
                    {
                        gaebAssignment.CtlgID = catalogueReference.Catalogue.GaebXmlId ?? catalogueReference.Catalogue.Id.ToString();
                    }

                    if (!string.IsNullOrWhiteSpace(catalogueReference.CatalogueReferenceKey))
                    {
                        gaebAssignment.CtlgCode = catalogueReference.CatalogueReferenceKey;
                    }

                    output.CtlgAssign.Add(gaebAssignment);
                }
            }

            return output;
        }

        /// <summary>
        /// Looks up the component label in PriceComponentTypes. Labels that are not listed, and
        /// types other than the four mapped here, become Unknown.
        /// </summary>
        private static tgUpCompType GetTypeForPriceComponent(string priceComponent, ServiceSpecification serviceSpecification)
        {
            // This is an exact key lookup, so the label must match a dictionary key under the
            // dictionary's own comparer.
            if (serviceSpecification.ProjectInformation.PriceComponentTypes.TryGetValue(priceComponent, out PriceComponentType type))
            {
                switch (type)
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
