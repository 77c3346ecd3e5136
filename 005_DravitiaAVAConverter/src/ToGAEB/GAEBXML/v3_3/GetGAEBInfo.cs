/*
 * Builds the tgGAEBInfo header for GAEB XML 3.3 output from branding, an optional program name and
 * a certification flag.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetGAEBInfo
    {
        public static tgGAEBInfo Get(string brandingUrl, bool isCertified = false, string customGaebProgName = null)
        {
            // ProgName uses customGaebProgName unless it is null, empty or whitespace; ProgSystem
            // always uses the branding name, and Date and Time each read the local clock.
            var toReturn = new tgGAEBInfo
            {
                Date = DateTime.Now,
                ProgName = string.IsNullOrWhiteSpace(customGaebProgName) ? Converter.GetBrandingProgName(brandingUrl) : customGaebProgName,
                ProgSystem = Converter.GetBrandingProgName(brandingUrl),
                Time = DateTime.Now,
                VersDate = tgGAEBVersDate.Item202105,
                Version = tgVersion.Item33
            };

            if (isCertified)
            {
                toReturn.Certific = tgCertific.Available;
            }

            return toReturn;
        }
    }
}
