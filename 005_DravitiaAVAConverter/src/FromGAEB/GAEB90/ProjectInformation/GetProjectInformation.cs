/*
 * Builds the model's project information from a parsed GAEB 90 file: buyer, award identifier,
 * project name, site, item number schema, currency, labour time label and price components. A file
 * without project information yields an empty object. Otherwise each field is copied when present,
 * trimmed, and for the buyer, award identifier and site also sanitized.
 */
using Dravitia.GAEB.GAEB90;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ProjectInformation
{
    internal static class GetProjectInformation
    {
        public static Contents.ProjectInformation Get(GAEB_File_90 gaeb90ToReadFrom, GaebImportConverterOptions importOptions = null)
        {
            var avaProjectInformation = new Contents.ProjectInformation();

            if (gaeb90ToReadFrom.ProjectInformation == null)
            {
                // Returns a fresh empty object. In this case no item number schema is computed.
                return new Contents.ProjectInformation();
            }

            // The whitespace check runs on the raw label, before sanitizing and trimming.
            if (!string.IsNullOrWhiteSpace(gaeb90ToReadFrom.ProjectInformation.Information?.LabelingBuyer))
            {
                avaProjectInformation.Buyer = new Contents.PartyInformation { Name = gaeb90ToReadFrom.ProjectInformation.Information.LabelingBuyer.Sanitize().Trim() };
            }

            var procurementParticipationDecreaseIdentifier = gaeb90ToReadFrom.ProjectInformation?.Information?.OpeningOfferIdBuyer?.Sanitize()?.Trim();
            if (!string.IsNullOrWhiteSpace(procurementParticipationDecreaseIdentifier))
            {
                // The award identifier can exist without a buyer name. In that case a nameless
                // buyer is created to carry it; otherwise the buyer built above is reused.
                avaProjectInformation.Buyer ??= new Contents.PartyInformation();
                avaProjectInformation.Buyer.AwardIdentifier = procurementParticipationDecreaseIdentifier;
            }

            // The project name is trimmed but not sanitized, unlike the buyer and site names.
            avaProjectInformation.Name = gaeb90ToReadFrom.ProjectInformation.Information?.LabelingProject?.Trim();

            if (!string.IsNullOrWhiteSpace(gaeb90ToReadFrom.ProjectInformation.Information?.InfoLabelSite))
            {
                avaProjectInformation.Site = new Contents.PartyInformation { Name = gaeb90ToReadFrom.ProjectInformation.Information.InfoLabelSite.Sanitize().Trim() };
            }
            // The schema is derived from the whole file and the options, not only from the project
            // information block.
            avaProjectInformation.ItemNumberSchema = GetItemNumberSchema.Get(gaeb90ToReadFrom, importOptions);
            avaProjectInformation.CurrencyShort = gaeb90ToReadFrom.ProjectInformation.Information?.PriceInformation?.CurrencyShort?.Trim();
            avaProjectInformation.CurrencyLong = gaeb90ToReadFrom.ProjectInformation.Information?.PriceInformation?.CurrencyLong?.Trim();
            // A short currency of "_" becomes "€" only when the long name is "Euro" in any casing.
            // With any other long name, "_" stays in place.
            if (avaProjectInformation.CurrencyShort == "_")
            {
                if (avaProjectInformation.CurrencyLong?.Equals("Euro", System.StringComparison.OrdinalIgnoreCase) == true)
                {
                    avaProjectInformation.CurrencyShort = "€";
                }
            }
            avaProjectInformation.LabourTimeLabel = gaeb90ToReadFrom.ProjectInformation.Information?.PriceInformation?.DescriptionLabourTime?.Trim();
            // Components are added one by one to the collection already on the new object. A null
            // or empty source list adds none.
            if (gaeb90ToReadFrom.ProjectInformation.Information?.PriceInformation?.PriceComponents != null && gaeb90ToReadFrom.ProjectInformation.Information.PriceInformation.PriceComponents.Any())
            {
                foreach (var priceComponent in gaeb90ToReadFrom.ProjectInformation.Information.PriceInformation.PriceComponents)
                {
                    avaProjectInformation.PriceComponents.Add(priceComponent);
                }
            }

            return avaProjectInformation;
        }
    }
}
