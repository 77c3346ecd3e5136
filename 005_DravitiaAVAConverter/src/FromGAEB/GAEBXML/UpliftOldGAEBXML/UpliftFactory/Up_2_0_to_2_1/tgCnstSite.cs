using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts one 2.0 construction site of an award; address and additional text go through
    /// their own converters.
    /// </summary>
    internal static class tgCnstSite
    {
        internal static ga21.tgCnstSite Get(ga20.GAEBAwardCnstSite source)
        {
            if (source == null)
            {
                return null;
            }

            return new ga21.tgCnstSite
            {
                Address = tgAddress.Get(source.Address),
                CnstSiteIDNo = source.CnstSiteIDNo,
                CnstSiteName = source.CnstSiteName,
                AddText = tgAddText.Get(source.AddText)
            };
        }
    }
}
