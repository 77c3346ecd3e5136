/*
 * Builds the GAEB 2000 service specification element from a ServiceSpecification. Get first builds
 * the info block, then makes sure every referenced execution description has an identifier, and
 * then collects the child elements through GetElements. One counter hands out element orders in
 * sequence, starting with the info block at 0. The info block records text kinds, the item number
 * tiers, price component names, catalogue references and, if chosen, the totals. When no item
 * number schema is present, it falls back to a fixed layout of three group tiers and one position
 * tier.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using Dravitia.AVA.Utilities;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVInfo;
using Dravitia.TextConverter;
using System;
using System.Collections.Generic;
using System.Linq;
using LVGlied = Dravitia.GAEB.GAEB2000.GAEB.Elements.LVGlied;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    static class GetLV
    {
        /// <summary>
        /// Returns null for a null input; missing export options become the defaults.
        /// </summary>
        public static LV_Element Get(ServiceSpecification input, int order, Project project, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null, IRtfImageConverter imageConverter = null)
        {
            if (input == null) return null;
            if (gaebExportOptions == null) gaebExportOptions = new GAEBExportOptions();
            var lv = new LV_Element(order);
            int fieldCounter = 0;

            // The info block takes order 0 and the counter moves to 1, so the children that
            // GetElements numbers by ref start after it.
            lv.LVInfo = GetLvInfo(input, fieldCounter++, gaebExportOptions, project);
            var cacheHelper = new ElementCacheHelper(input);
            // Ensure that each referenced execution description has an identifier
            cacheHelper.EnsureAllReferencedExecutionDescriptionsHaveAnIdentifier();
            var elements = GetElements.Get(input, input, ref fieldCounter, cacheHelper, exportPlugin, gaebExportOptions, imageConverter);

            // Empty child collections are stored as null rather than as empty lists.
            lv.AusfBeschr = elements.AusfBeschr.Count > 0 ? elements.AusfBeschr : null;
            lv.Hinweis = elements.Hinweis.Count > 0 ? elements.Hinweis : null;
            lv.LVBereich = elements.LvBereich.Count > 0 ? elements.LvBereich : null;
            lv.ZuschlPosition = elements.ZuschlPosition.Count > 0 ? elements.ZuschlPosition : null;
            lv.Position = elements.Position.Count > 0 ? elements.Position : null;
            return lv;
        }

        /// <summary>
        /// Every field takes the next number from fieldCounter only when it is set, so the orders
        /// stay contiguous within the info block.
        /// </summary>
        private static LVInfo_Element GetLvInfo(ServiceSpecification input, int order, GAEBExportOptions gaebExportOptions, Project project)
        {
            if (input == null) return null;
            if (gaebExportOptions == null) gaebExportOptions = new GAEBExportOptions();
            var lvInfo = new LVInfo_Element(order);
            int fieldCounter = 0;

            if (!string.IsNullOrWhiteSpace(input.Name))
                lvInfo.Name = new Name_Field(fieldCounter++) {Value = input.Name};
            lvInfo.Bez = !string.IsNullOrWhiteSpace(input.Description) ? new Bez_Field(fieldCounter++) {Value = input.Description} : null;
            lvInfo.Datum = new Datum_Field(fieldCounter++) {Value = input.CreationDate};

            var allDescriptions = input.RecursiveElements().OfType<IDescription>().ToList();
            var noShortExists = allDescriptions.All(curr => string.IsNullOrWhiteSpace(curr.ShortText));
            var noLongExists = allDescriptions.All(curr => string.IsNullOrWhiteSpace(curr.LongText));
            // Example: if any description has short text and any has long text, the value is _3.
            // If no description has long text, it is _1, which also covers the case with no text
            // at all. Only long text gives _2.
            lvInfo.KurzLang = !noShortExists && !noLongExists
                ? new KurzLang_Field(fieldCounter++) {Value = KurzLang_Field.EnumerationItems._3}
                : noLongExists
                    ? new KurzLang_Field(fieldCounter++) {Value = KurzLang_Field.EnumerationItems._1}
                    : new KurzLang_Field(fieldCounter++) {Value = KurzLang_Field.EnumerationItems._2};

            lvInfo.LVGlied = new List<LVGlied_Element>();

            // The constructor works on the project, so the input's schema is checked again. Its
            // tiers are used only if the schema is now set; otherwise the standard layout is used.
            if (input.ProjectInformation.ItemNumberSchema == null)
            {
                ItemNumberSchemaConstructor.ConstructItemNumberSchemaIfNonePresent(project);
            }
            if (input.ProjectInformation.ItemNumberSchema != null)
            {
                foreach (ItemNumberSchemaTier tier in input.ProjectInformation.ItemNumberSchema.Tiers)
                {
                    // A tier that yields null is skipped, but it still uses up a counter value.
                    var lvGlied = GetLVGlied.Get(tier, fieldCounter++);
                    if (lvGlied != null)
                    {
                        lvInfo.LVGlied.Add(lvGlied);
                    }
                }
            }
            else
            {
                foreach (var lvGlied in GetStandardGaeb2000LvGlied(ref fieldCounter))
                {
                    lvInfo.LVGlied.Add(lvGlied);
                }
            }

            if (gaebExportOptions.IncludePriceComponentNamesAndCount)
            {
                if (!string.IsNullOrWhiteSpace(input.ProjectInformation.LabourTimeLabel))
                    lvInfo.BezZeit = new BezZeit_Field(fieldCounter++) {Value = input.ProjectInformation.LabourTimeLabel};
                // Price component names are written when any position requires a price
                // composition, or when the exchange phase is Base, CostEstimate or OfferRequest.
                if (input.RecursiveElements().OfType<Contents.ServiceSpecificationContents.Position>().Any(curr => curr.PriceCompositionRequired) ||
                    input.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.Base ||
                    input.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.CostEstimate ||
                    input.ExchangePhase == Contents.ServiceSpecificationContents.ExchangePhase.OfferRequest)
                {
                    var priceComPonentCount = input.ProjectInformation.PriceComponents.Count;
                    // The count is capped at six because only six name fields exist. Example: with
                    // 8 components the count is written as 6, and names 1 to 6 are filled. With 2
                    // components only names 1 and 2 are set.
                    lvInfo.AnzEPAnteile = new AnzEPAnteile_Field(fieldCounter++) {Value = priceComPonentCount > 6 ? 6 : priceComPonentCount};
                    lvInfo.BezEPAnteil1 = priceComPonentCount >= 1 ? new BezEPAnteil1_Field(fieldCounter++) {Value = input.ProjectInformation.PriceComponents[0]} : null;
                    lvInfo.BezEPAnteil2 = priceComPonentCount >= 2 ? new BezEPAnteil2_Field(fieldCounter++) {Value = input.ProjectInformation.PriceComponents[1]} : null;
                    lvInfo.BezEPAnteil3 = priceComPonentCount >= 3 ? new BezEPAnteil3_Field(fieldCounter++) {Value = input.ProjectInformation.PriceComponents[2]} : null;
                    lvInfo.BezEPAnteil4 = priceComPonentCount >= 4 ? new BezEPAnteil4_Field(fieldCounter++) {Value = input.ProjectInformation.PriceComponents[3]} : null;
                    lvInfo.BezEPAnteil5 = priceComPonentCount >= 5 ? new BezEPAnteil5_Field(fieldCounter++) {Value = input.ProjectInformation.PriceComponents[4]} : null;
                    lvInfo.BezEPAnteil6 = priceComPonentCount >= 6 ? new BezEPAnteil6_Field(fieldCounter++) {Value = input.ProjectInformation.PriceComponents[5]} : null;
                }
            }

            if (input.CatalogueReferences.Any())
            {
                // The counter goes by ref, so any catalogue assignments continue the info block's
                // numbering.
                var catalogueReferences = GetKatZuord.GetCatalogueReferences(input, ref fieldCounter);
                if (catalogueReferences.Any()) lvInfo.KatZuord = catalogueReferences;
            }

            if (gaebExportOptions.IncludePrices)
            {
                lvInfo.Summe = new Summe_Field(fieldCounter++) {Value = input.TotalPrice};
                // A flat sum of zero is left out.
                if (input.PriceInformation.FlatSum != 0)
                {
                    lvInfo.SummePsch = new SummePsch_Field(fieldCounter++) {Value = input.PriceInformation.FlatSum};
                }

                // An absolute deduction takes precedence over a percentage one, and SummeNachNL is
                // written only when one of them applies.
                if (input.AbsoluteDeduction != null)
                {
                    lvInfo.NachlassAbs = new NachlassAbs_Field(fieldCounter++) {Value = input.AbsoluteDeduction};
                    lvInfo.SummeNachNL = new SummeNachNL_Field(fieldCounter++) {Value = input.DeductedPrice};
                }
                else if (input.PriceInformation.DeductionFactor != 0)
                {
                    // The factor is stored as a fraction and written as a percentage. Example:
                    // 0.05 becomes 5.
                    lvInfo.NachlassProz = new NachlassProz_Field(fieldCounter++) {Value = input.PriceInformation.DeductionFactor * 100};
                    lvInfo.SummeNachNL = new SummeNachNL_Field(fieldCounter++) {Value = input.DeductedPrice};
                }

                if (!input.PriceInformation.HasUnsetTaxRate)
                {
                    // Example: a tax rate of 0.19 is written as 19.
                    lvInfo.USt = new USt_Field(fieldCounter++) {Value = input.PriceInformation.TaxRate * 100};
                }

                // This is the last field, so the counter is not advanced.
                lvInfo.SummeBrutto = new SummeBrutto_Field(fieldCounter) {Value = input.TotalPriceGrossDeducted};
            }

            return lvInfo;
        }

        /// <summary>
        /// Each tier gets the next order from the shared counter, while its own Typ and Laenge
        /// fields always take the fixed orders 0 and 1. The three group tiers of length 2 and the
        /// position tier of length 4 add up to ten digits in all.
        /// </summary>
        public static IEnumerable<LVGlied_Element> GetStandardGaeb2000LvGlied(ref int currentOrder)
        {
            var groupLength = 2;
            var positionLength = 4;

            return new List<LVGlied_Element>
            {
                new LVGlied_Element(currentOrder++) { Typ = new LVGlied.Typ_Field(0) { Value = LVGlied.Typ_Field.EnumerationItems._LVStufe },
                    Laenge = new LVGlied.Laenge_Field(1) { Value = groupLength } },
                new LVGlied_Element(currentOrder++) { Typ = new LVGlied.Typ_Field(0) { Value = LVGlied.Typ_Field.EnumerationItems._LVStufe },
                    Laenge = new LVGlied.Laenge_Field(1) { Value = groupLength } },
                new LVGlied_Element(currentOrder++) { Typ = new LVGlied.Typ_Field(0) { Value = LVGlied.Typ_Field.EnumerationItems._LVStufe },
                    Laenge = new LVGlied.Laenge_Field(1) { Value = groupLength } },
                new LVGlied_Element(currentOrder++) { Typ = new LVGlied.Typ_Field(0) { Value = LVGlied.Typ_Field.EnumerationItems._Position },
                    Laenge = new LVGlied.Laenge_Field(1) { Value = positionLength } }
            };
        }
    }
}
