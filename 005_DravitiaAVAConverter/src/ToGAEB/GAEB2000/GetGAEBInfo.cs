/*
 * Builds the GAEB 2000 header element with fixed format-version values, the current date and time,
 * and the program name. The program name is taken from the custom name when one is given,
 * otherwise from the branding.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using GAEBInfo = Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEBInfo;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetGAEBInfo
    {
        /// <summary>
        /// The child orders are fixed at 0 through 8, matching the sequence of the initializer.
        /// </summary>
        public static GAEBInfo_Element Get(string brandingUrl, string customGaebProgName = null)
        {
            var month = 11;
            var year = 2001;
            // `DateTime.Now` is read separately for the date and the time, so the two values come
            // from two different instants. `ProgSystem` always uses the branding name, even when a
            // custom program name is supplied.
            var gaebInfo = new GAEBInfo_Element(0)
            {
                Version = new GAEBInfo.Version_Field(0)
                {
                    Value = "1.2"
                },
                VersMon = new GAEBInfo.VersMon_Field(1)
                {
                    Value = month
                },
                VersJahr = new GAEBInfo.VersJahr_Field(2)
                {
                    Value = year
                },
                Datum = new GAEBInfo.Datum_Field(3)
                {
                    Value = DateTime.Now
                },
                Uhrzeit = new GAEBInfo.Uhrzeit_Field(4)
                {
                    Value = DateTime.Now.TimeOfDay
                },
                ProgSystem = new GAEBInfo.ProgSystem_Field(5)
                {
                    Value = Converter.GetBrandingProgName(brandingUrl)
                },
                ProgName = new GAEBInfo.ProgName_Field(6)
                {
                    Value = string.IsNullOrWhiteSpace(customGaebProgName) ? Converter.GetBrandingProgName(brandingUrl) : customGaebProgName,
                },
                Zertifikat = new GAEBInfo.Zertifikat_Field(7)
                {
                    Value = false
                },
                // Noncertified GAEB 2000 is UTF-8
                Zeichensatz = new GAEBInfo.Zeichensatz_Field(8)
                {
                    Value = GAEBInfo.Zeichensatz_Field.EnumerationItems._UNICODE
                }
            };
            return gaebInfo;
        }
    }
}
