using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts the 2.0 contractor (bidder); address, additional texts and the insurance entry go
    /// through their own conversions.
    /// </summary>
    internal static class tgCTR
    {
        internal static ga21.tgCTR Get(ga20.CTRType source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ga21.tgCTR
            {
                Address = tgAddress.Get(source.Address),
                DPNo = source.DPNo,
                AwardNo = source.AwardNo,
                CntryName = source.CntryName,
                AddText = tgAddText.Get(source.AddText)
            };

            // The 2.0 model knows no country type values that tell EEA from other countries, so
            // the country type is not carried over.

            if (source.InsAs != null)
            {
                target.InsAs = new ga21.tgInsAs
                {
                    InsAsName = source.InsAs.InsAsName,
                    InsAsDate = source.InsAs.InsAsDate,
                    InsAsNo = source.InsAs.InsAsNo
                };
            }

            return target;
        }
    }
}
