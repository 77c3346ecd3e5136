/*
 * Builds the GAEB tgBoQInfo header for a whole service specification. It covers addendum data, the
 * breakdown, the date, price component labels and count, the text completeness indicator, totals,
 * name and label, project catalogues and catalogue assignments. Almost every part is switched by
 * GAEBExportOptions, and a null options argument is replaced by defaults. The element cache helper
 * is optional. Without it, the decision whether to write totals is made by scanning the
 * specification itself.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1 {
    /// <summary>
    /// Returns the GAEB BoQInfo
    /// </summary>
    internal static class GetBoQInfo {

        /// <summary>
        /// When you are using the GAEB exporter outside of project done within this converter, the
        /// element cache helper is not known. For performance, it is better to create one instance,
        /// if you export more than such a file. If the cache helper is not specified, it will
        /// perform all necessary calculations (assuming the service specification balance in price areas
        /// like position amounts and pricesumsums are correct).
        /// </summary>
        public static tgBoQInfo Get(ServiceSpecification serviceSpecification, ElementCacheHelper elementCacheHelper = null, GAEBExportOptions gaebExportOptions = null) {

            // Only the specification is required. A missing cache helper changes how the totals
            // decision below is made, and missing options are replaced by defaults.
            if (serviceSpecification == null) {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            if (gaebExportOptions == null) {
                gaebExportOptions = new GAEBExportOptions();
            }

            tgBoQInfo returnObject = new tgBoQInfo();

            if (!String.IsNullOrWhiteSpace(serviceSpecification.AddendumNumber)) {
                returnObject.CONo = serviceSpecification.AddendumNumber;
            }
            // Settings COStatus
            if (serviceSpecification.AddendumStatus != null && serviceSpecification.AddendumStatus != AddendumStatus.Unknown) {
                // An Unknown addendum status is treated like no status and writes no COStatus.
                returnObject.COStatus = serviceSpecification.AddendumStatus.Value.ToGaebCOStatus();
            }
            // Hierarchical Structures
            if (serviceSpecification.ProjectItemNumberSchema != null) {
                // The breakdown is built only when the specification has a project item number
                // schema.
                returnObject.BoQBkdn = GetBoQBkdn.Get(serviceSpecification);
            }
            //SetDATim
            if (gaebExportOptions.GaebxmlV32Options.IncludeServiceSpecificationDate) {
                // The creation date is copied as is whenever the date option is on.
                returnObject.Date = serviceSpecification.CreationDate;
            }


            // Hier sieht man die Labels der Zuschlaege
            if (gaebExportOptions.IncludePriceComponentNamesAndCount) {
                // The labour time label is written whenever the option is on, even when there are
                // no price components.
                returnObject.LblTime = serviceSpecification.ProjectInformation.LabourTimeLabel;
            }

            if (serviceSpecification.ProjectInformation.PriceComponents.Any() && gaebExportOptions.IncludePriceComponentNamesAndCount) {
                // Labels are copied by index into the six LblUPComp slots. A seventh or later
                // component gets no label, though it still counts toward the Item6 value below.
                for (int i = 0; i < serviceSpecification.ProjectInformation.PriceComponents.Count; i++) {
                    if (i == 0) {
                        returnObject.LblUPComp1 = serviceSpecification.ProjectInformation.PriceComponents[0];
                    }
                    if (i == 1) {
                        returnObject.LblUPComp2 = serviceSpecification.ProjectInformation.PriceComponents[1];
                    }
                    if (i == 2) {
                        returnObject.LblUPComp3 = serviceSpecification.ProjectInformation.PriceComponents[2];
                    }
                    if (i == 3) {
                        returnObject.LblUPComp4 = serviceSpecification.ProjectInformation.PriceComponents[3];
                    }
                    if (i == 4) {
                        returnObject.LblUPComp5 = serviceSpecification.ProjectInformation.PriceComponents[4];
                    }
                    if (i == 5) {
                        returnObject.LblUPComp6 = serviceSpecification.ProjectInformation.PriceComponents[5];
                    }
                }

                // Maps the count onto the schema enum. 0 or 1 component gives "0", 2 gives "2",
                // and so on, and 6 or more gives "6".
                returnObject.NoUPComps = (
                            serviceSpecification.ProjectInformation.PriceComponents.Count < 2 ? tgBoQInfoNoUPComps.Item0 :
                            serviceSpecification.ProjectInformation.PriceComponents.Count == 2 ? tgBoQInfoNoUPComps.Item2 :
                            serviceSpecification.ProjectInformation.PriceComponents.Count == 3 ? tgBoQInfoNoUPComps.Item3 :
                            serviceSpecification.ProjectInformation.PriceComponents.Count == 4 ? tgBoQInfoNoUPComps.Item4 :
                            serviceSpecification.ProjectInformation.PriceComponents.Count == 5 ? tgBoQInfoNoUPComps.Item5 :
                            tgBoQInfoNoUPComps.Item6
                 );
            }

            // ShortText or LongText used?
            if (gaebExportOptions.GaebxmlV32Options.IncludeShortOrLongtextIndicator) {
                // Each flag walks all elements recursively and looks only at those implementing
                // IDescription.
                var isShortText = serviceSpecification
                    .RecursiveElements()
                    .OfType<IDescription>()
                    .Any(curr => !String.IsNullOrWhiteSpace(curr.ShortText));

                var isLongText = serviceSpecification
                    .RecursiveElements()
                    .OfType<IDescription>()
                    .Any(curr => !String.IsNullOrWhiteSpace(curr.LongText));

                if (isShortText || isLongText) {
                    // Both kinds of text give AllTxt, long text only gives DetailTxt, and short
                    // text only gives OutTxt.
                    returnObject.OutlCompl = isShortText && isLongText ? tgBoQInfoOutlCompl.AllTxt :
                    isLongText ? tgBoQInfoOutlCompl.DetailTxt :
                     tgBoQInfoOutlCompl.OutTxt;
                } else {
                    // Default value if no short or long text found
                    returnObject.OutlCompl = tgBoQInfoOutlCompl.OutTxt;
                }
            }
            //Figure out Totals
            if ((elementCacheHelper?.HasSomeElementsWithPrices ?? (serviceSpecification.PriceInformation.FlatSum != 0m
           || serviceSpecification.DeductionFactor != 0m
           || serviceSpecification.ProjectTaxRate != 0m
           || serviceSpecification.RecursiveElements().OfType<Position>().Any(curr =>
               curr.LabourComponents.Values.Any()
               || curr.PriceComponents.Any(priceComp => priceComp.Values.Any())
               || serviceSpecification
                .RecursiveElements()
                .OfType<ServiceSpecificationGroup>()
                .Any(a => a.DeductionFactor != 0m))))
            && gaebExportOptions.IncludePrices) {
                // IncludePrices must be on. With a cache helper, its HasSomeElementsWithPrices
                // decides. Without one, totals are written for a nonzero flat sum, deduction
                // factor or tax rate, or for any position with labour or price component values.
                // The group deduction factor test sits inside the per-position lambda, so it is
                // reached only when the specification has positions.
                returnObject.Totals = GetTotals.Get(serviceSpecification);
            }
            // Text in BoQ
            if (!String.IsNullOrWhiteSpace(serviceSpecification.Name)) {
                returnObject.Name = serviceSpecification.Name;
            } else {
                if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoName) {
                    // When the name is blank and the option demands a name, a single space is
                    // written instead of leaving Name null.
                    returnObject.Name = " ";
                }
            }

            // The description label needs both a non-blank description and IncludeDescription.
            // Otherwise the force option writes a single space.
            if (!String.IsNullOrWhiteSpace(serviceSpecification.Description) && gaebExportOptions.IncludeDescription) {
                returnObject.LblBoQ = serviceSpecification.Description;
            } else {
                if (gaebExportOptions.GaebxmlV32Options.ForceBoQInfoLblBoQ) {
                    returnObject.LblBoQ = " ";
                }
            }

            // Add Catalogues
            if (serviceSpecification.ProjectCatalogues.Any()) {
                returnObject.Ctlg = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCtlg>();
                foreach (Catalogue projectCatalogue in serviceSpecification.ProjectCatalogues) {
                    var ctlg = new tgCtlg();
                    if (!String.IsNullOrWhiteSpace(projectCatalogue.Name)) {
                        ctlg.CtlgName = projectCatalogue.Name;
                    }
                    // The catalogue ID prefers GaebXmlId and falls back to the catalogue's Id as
                    // text, so every catalogue gets an ID.
                    ctlg.CtlgID = projectCatalogue.GaebXmlId ?? projectCatalogue.Id.ToString();
                    switch (projectCatalogue.CatalogueType) {
                        case CatalogueType.CostUnit:
                            ctlg.CtlgType = tgCtlgType.costunit;
                            break;
                        case CatalogueType.DIN276:
                            //Example: VMEL
                            if (!String.IsNullOrWhiteSpace(projectCatalogue.CatalogueTypeDetail) && projectCatalogue.CatalogueTypeDetail.Contains("276") && Enum.TryParse<tgCtlgType>(projectCatalogue.CatalogueTypeDetail, out var catalogueType)) {
                                ctlg.CtlgType = catalogueType;
                            } else {
                                ctlg.CtlgType = tgCtlgType.costgroupDIN2761200812;
                            }
                            break;
                        case CatalogueType.Location:
                            ctlg.CtlgType = tgCtlgType.locality;
                            break;
                        case CatalogueType.WorkCategory:
                            ctlg.CtlgType = tgCtlgType.workcategory;
                            break;
                        case CatalogueType.Unknown:
                        // Unknown types and any later additions fall into miscellaneous.
                        default:
                            ctlg.CtlgType = tgCtlgType.miscellaneous;
                            break;
                    }
                    returnObject.Ctlg.Add(ctlg);
                }
            }

            // Set Catalogue Reference
            if (serviceSpecification.CatalogueReferences.Any()) {
                // Same mapping as for group references in GetBoQCtgy. CtlgID is left unset without
                // a catalogue, and CtlgCode is set only for a non-blank key.
                returnObject.CtlgAssign = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009.tgCtlgAssign>();
                foreach (Contents.ServiceSpecificationContents.CatalogueReference reference in serviceSpecification.CatalogueReferences) {
                    var ctlgAssign = new tgCtlgAssign();
                    if (reference.Catalogue != null) {
                        ctlgAssign.CtlgID = reference.Catalogue.GaebXmlId ?? reference.Catalogue.Id.ToString();
                    }
                    if (!String.IsNullOrWhiteSpace(reference.CatalogueReferenceKey)) {
                        ctlgAssign.CtlgCode = reference.CatalogueReferenceKey;
                    }
                    returnObject.CtlgAssign.Add(ctlgAssign);
                }
            }

            // The info object is always returned, even when every optional part was left empty.
            return returnObject;
        }
    }
}
