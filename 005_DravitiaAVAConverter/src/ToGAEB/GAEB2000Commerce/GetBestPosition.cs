using System;
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000Commerce
{
    /// <summary>
    /// Handles converting a service specification <see cref="Contents.ServiceSpecificationContents.Position"/> to an
    /// <see cref="BestPosition_Element"/>
    /// </summary>
    internal static class GetBestPosition
    {
        /// <summary>
        /// Returns a BestPosition_Element.
        /// </summary>
        public static BestPosition_Element Get(Contents.ServiceSpecificationContents.Position input,
            int order, int index, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            // Returns null for a null position, and also when no field ends up populated, so
            // callers must skip null results.
            if (input == null) return null;
            if (gaebExportOptions == null) gaebExportOptions = new GAEBExportOptions();
            BestPosition_Element element = new BestPosition_Element(order);

            // Handle plugin events
            exportPlugin?.HandlePositionStart(input, element);

            // Provisional order counter only; CorrectOrderOfFields renumbers every populated field
            // after the plugin start hook has run.
            int fieldOrder = 0;
            // Lfd. Nr
            element.LfdNr = new LfdNr_Field(fieldOrder++)
            {Value = index};

            // Tracks whether the commerce properties supplied an article number, so the product
            // data fallback below does not overwrite it.
            bool commercePropertiesArticleNumberSet = false;
            if (input.CommerceProperties != null)
            {
                var cp = input.CommerceProperties;
                if (cp.ArticleNumber != null)
                {
                    element.ArtNr = new ArtNr_Field(fieldOrder++) { Value = cp.ArticleNumber };
                    commercePropertiesArticleNumberSet = true;
                }
                if(cp.IlnArticleNumber != null)
                    element.ArtNrID = new ArtNrID_Field(fieldOrder++) { Value = cp.IlnArticleNumber };
                // EAN is stored as a decimal, so a value that does not parse as a number is
                // dropped rather than exported as text.
                if (cp.EanGtinArticleNumber != null && decimal.TryParse(cp.EanGtinArticleNumber, out decimal eanGtinArticleNumber))
                    element.EAN = new EAN_Field(fieldOrder++) { Value = eanGtinArticleNumber };
                // If there is a price basis set we can also export this
                if(cp.PriceBasis != null)
                    element.PrBasis = new PrBasis_Field(fieldOrder++) { Value = cp.PriceBasis };
                // If there is a "sub position identifier", it's supposed to be an Int.
                // In GAEB, this can's have more than 2 digits. But let's just be tolerant here.
                if (!string.IsNullOrWhiteSpace(cp.SubPositionIdentifier) && int.TryParse(cp.SubPositionIdentifier, out int subPosNumber))
                    element.UnterPosNr = new UnterPosNr_Field(fieldOrder++) { Value = subPosNumber };
            }

            
            // In GAEB90, there is no commerce data, so we read this from the product data. Please note that this could
            // be sibling data from the commerce properties!
            if (!commercePropertiesArticleNumberSet && input.ProductData?.Articles?.Any() == true)
            {
                // Takes the first article with a non-blank number; articles with blank numbers are
                // skipped, and if none qualifies ArtNr stays unset.
                ArticleData relevantArticleInProductData = input.ProductData.Articles.FirstOrDefault(p => !string.IsNullOrWhiteSpace(p.ArticleNumber));
                if (relevantArticleInProductData != null)
                    element.ArtNr = new ArtNr_Field(fieldOrder++) { Value = relevantArticleInProductData.ArticleNumber };
            }

            // Short Text
            if (!string.IsNullOrWhiteSpace(input.ShortText))
                element.ArtKurztext = new ArtKurztext_Field(fieldOrder++) { Value = input.ShortText };
            // Long Text
            if (!string.IsNullOrWhiteSpace(input.LongText))
                element.ArtLangtext = new ArtLangtext_Field(fieldOrder++) { Value = input.LongText };

            // OZ
            if(!string.IsNullOrWhiteSpace(input.CommerceProperties?.CustomerBaseItemNumber))
                element.OZ = new List<OZ_Field> { new OZ_Field(fieldOrder++) { Value = input.CommerceProperties.CustomerBaseItemNumber } };
            else if (!string.IsNullOrWhiteSpace(input.ItemNumber.StringRepresentation))
                element.OZ = new List<OZ_Field> { new OZ_Field(fieldOrder++) { Value = input.ItemNumber.StringRepresentation } };

            // ME and AME both receive the unit cut to at most four characters, e.g. "Stück"
            // becomes "Stüc"; shorter units pass through unchanged.
            if (!string.IsNullOrWhiteSpace(input.UnitTag))
            {
                element.ME = new ME_Field(fieldOrder++) { Value = input.UnitTag.Length <= 4 ? input.UnitTag : input.UnitTag.Substring(0, 4) };
                element.AME = new AME_Field(fieldOrder++) { Value = input.UnitTag.Length <= 4 ? input.UnitTag : input.UnitTag.Substring(0, 4) };
            }
            // Quantity is only exported when quantity components exist, so a position with none
            // gets no ArtMenge even if Quantity is non-zero.
            element.ArtMenge = input.QuantityComponents.Any() ? new ArtMenge_Field(fieldOrder++) { Value = input.Quantity } : null;


            // PosKennZ determines what the type of Pos is (Normal, Alternative, Finance...)
            if (input.PositionType == Interfaces.PositionType.Regular && input.PriceType == Interfaces.PriceType.WithoutTotal)
            {
                // This should never happen, but if it does, preserve at least the Price type from the selected value
                element.PosKennZ = new PosKennZ_Field(fieldOrder++) { Value = PosKennZ_Field.EnumerationItems._M };
            }
            else if (input.PositionType == Interfaces.PositionType.Alternative && input.PriceType == Interfaces.PriceType.WithoutTotal)
            {
                // Bedarfsposition (= Alternative)
                element.PosKennZ = new PosKennZ_Field(fieldOrder++) { Value = PosKennZ_Field.EnumerationItems._A };
            }
            else if (input.PositionType == Interfaces.PositionType.Optional && input.PriceType == Interfaces.PriceType.WithoutTotal)
            {
                // This should never happen, but if it does, preserve at least the Price type from the selected value
                element.PosKennZ = new PosKennZ_Field(fieldOrder++) { Value = PosKennZ_Field.EnumerationItems._M };
            }
            // There is no normal or group type for options in GAEB, this is the closest
            else if (input.PriceType == Interfaces.PriceType.WithoutTotal)
            {
                // This should never happen, but if it does, preserve at least the Price type from the selected value
                element.PosKennZ = new PosKennZ_Field(fieldOrder++) { Value = PosKennZ_Field.EnumerationItems._M };
            }
            else
            {
                // Use this for Positions and groups, for GAEB Commerce, there is no distinction between those two
                element.PosKennZ = new PosKennZ_Field(fieldOrder++) { Value = PosKennZ_Field.EnumerationItems._N };
            }

            // Prices are only written when some price or labour component actually has values, so
            // an unpriced position carries no zero prices.
            bool hasPriceComponents = input.PriceComponents.Any(comp => comp.Values.Any())
                || input.LabourComponents.Values.Any();
            if (gaebExportOptions.IncludePrices && hasPriceComponents)
            {
                decimal unitPriceInformationAmount = input.UnitPrice;
                // Net price applies the deduction, e.g. unit price 100 with deduction factor 0.05
                // gives 95.
                decimal unitPriceTotalAmount = unitPriceInformationAmount * (decimal.One - input.DeductionFactor);
                // A zero price basis is skipped so it cannot zero out both prices; the PrBasis
                // field itself is still exported above when set.
                if (input.CommerceProperties?.PriceBasis != null
                    && input.CommerceProperties.PriceBasis != 0)
                {
                    // Both prices are scaled to the price basis, e.g. unit price 2.50 with basis
                    // 100 gives 250 per 100 units.
                    unitPriceInformationAmount = unitPriceInformationAmount * input.CommerceProperties.PriceBasis.Value;
                    unitPriceTotalAmount = unitPriceTotalAmount * input.CommerceProperties.PriceBasis.Value;
                }

                // Gross unit price
                element.PrBrutto = new PrBrutto_Field(fieldOrder++) { Value = unitPriceInformationAmount };

                // Without a deduction, net equals gross, so PrNetto is always written whenever
                // PrBrutto is.
                if (input.DeductionFactor != decimal.Zero)
                {
                    // Net unit price
                    element.PrNetto = new PrNetto_Field(fieldOrder++) { Value = unitPriceTotalAmount };
                }
                else
                {
                    // Uses the gross amount, which already includes any price basis scaling.
                    element.PrNetto = new PrNetto_Field(fieldOrder++) { Value = unitPriceInformationAmount };
                }
            }

            // Correct the order of all populated fields
            CorrectOrderOfFields(element);

            // The end hook runs after the order correction, so any fields the plugin adds here
            // keep whatever order it gives them.
            exportPlugin?.HandlePositionEnd(input, element);

            // Don't include empty BP
            if (!element.ContentsList().Any()) return null;

            return element;
        }

        /// <summary>
        /// Renumbers only the populated fields, starting at zero, in the fixed sequence below; this
        /// sequence, not the order the fields were filled in, decides their position in the output.
        /// Fields never set by Get, such as LiefKennZ or VersArt, are still ordered here in case
        /// the plugin start hook set them.
        /// </summary>
        private static void CorrectOrderOfFields(BestPosition_Element element)
        {
            int fieldOrder = 0;
            if (element.LfdNr != null) element.LfdNr.Order = fieldOrder++;
            if (element.PosKennZ != null) element.PosKennZ.Order = fieldOrder++;
            if (element.OZ != null) element.OZ.ForEach(oz => oz.Order = fieldOrder++);
            if (element.UnterPosNr != null) element.UnterPosNr.Order = fieldOrder++;
            if (element.LiefKennZ != null) element.LiefKennZ.Order = fieldOrder++;
            if (element.EAN != null) element.EAN.Order = fieldOrder++;

            if (element.ArtNrID != null) element.ArtNrID.Order = fieldOrder++;
            if (element.ArtNr != null) element.ArtNr.Order = fieldOrder++;
            if (element.LiefArtNrID != null) element.LiefArtNrID.Order = fieldOrder++;
            if (element.LiefArtNr != null) element.LiefArtNr.Order = fieldOrder++;
            if (element.ArtMenge != null) element.ArtMenge.Order = fieldOrder++;
            if (element.ME != null) element.ME.Order = fieldOrder++;
            if (element.Lagerware != null) element.Lagerware.Order = fieldOrder++;
            if (element.ArtKurztext != null) element.ArtKurztext.Order = fieldOrder++;
            if (element.ArtLangtext != null) element.ArtLangtext.Order = fieldOrder++;
            if (element.ArtKomm != null) element.ArtKomm.Order = fieldOrder++;
            if (element.ArtHinweis != null) element.ArtHinweis.Order = fieldOrder++;
            if (element.PrBrutto != null) element.PrBrutto.Order = fieldOrder++;
            if (element.PrNetto != null) element.PrNetto.Order = fieldOrder++;
            if (element.PrBasis != null) element.PrBasis.Order = fieldOrder++;
            if (element.AME != null) element.AME.Order = fieldOrder++;
            if (element.Adresse != null) element.Adresse.Order = fieldOrder++;

            if (element.VersArt != null) element.VersArt.Order = fieldOrder++;
            if (element.TerminArt != null) element.TerminArt.Order = fieldOrder++;
            if (element.LiefDatum != null) element.LiefDatum.Order = fieldOrder++;
            if (element.LiefUhrzeit != null) element.LiefUhrzeit.Order = fieldOrder++;
            if (element.LiefWoche != null) element.LiefWoche.Order = fieldOrder++;
        }
    }
}
