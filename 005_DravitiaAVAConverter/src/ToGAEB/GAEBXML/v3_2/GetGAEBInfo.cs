/*
 * Builds the GAEB XML 3.2 info header, stamped with the current local time and naming the program
 * from the branding URL.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
	internal static class GetGAEBInfo
	{
		public static tgGAEBInfo Get(string brandingUrl, bool isCertified = false, string customGaebProgName = null)
		{
			tgGAEBInfo gAEBInfo = new tgGAEBInfo
			{
				Date = DateTime.Now,
				ProgName = string.IsNullOrWhiteSpace(customGaebProgName) ? Converter.GetBrandingProgName(brandingUrl) : customGaebProgName,
				ProgSystem = Converter.GetBrandingProgName(brandingUrl),
				Time = DateTime.Now,
				VersDate = tgGAEBVersDate.Item201310,
				Version = tgVersion.Item32
			};
			// When not certified, Certific stays unset.
			if (isCertified) gAEBInfo.Certific = tgCertific.Available;
			return gAEBInfo;
		}
	}
}
