/*
 * Builds the tgGAEBInfo header for a GAEB XML 3.1 export, with the current date and time, fixed
 * version enums and program names taken from the branding.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
{
    internal static class GetGAEBInfo
    {
        public static tgGAEBInfo Get(string brandingUrl, bool isCertified = false, string customGaebProgName = null)
        {
            // ProgName uses customGaebProgName unless it is null or whitespace, while ProgSystem
            // always uses the branding name; DateTime.Now is read separately for Date and Time.
            var gaebInfo = new tgGAEBInfo()
            {
                Date = DateTime.Now,
                ProgName = string.IsNullOrWhiteSpace(customGaebProgName) ? Converter.GetBrandingProgName(brandingUrl) : customGaebProgName,
                ProgSystem = Converter.GetBrandingProgName(brandingUrl),
                Time = DateTime.Now,
                VersDate = tgGAEBInfoVersDate.Item200912,
                Version = tgGAEBInfoVersion.Item31,
            };

            // Certific is assigned only for certified exports; otherwise it keeps its default.
            if (isCertified)
            {
                gaebInfo.Certific = tgGAEBInfoCertific.Available;
            }

            return gaebInfo;
        }
    }
}
