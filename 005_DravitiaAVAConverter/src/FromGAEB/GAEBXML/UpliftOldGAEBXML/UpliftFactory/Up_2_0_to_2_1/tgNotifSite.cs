/*
 * Uplifts a 2.0 award notification site to 2.1 by converting its address and added text through
 * the sibling converters and copying its ID number and name.
 */
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgNotifSite
    {
        internal static ga21.tgNotifSite Get(ga20.GAEBAwardNotifSite source)
        {
            if (source == null)
            {
                return null;
            }
            // Address and added text are handed to their own uplift classes, so any rules those
            // apply also hold here.
            var notifSite = new ga21.tgNotifSite
            {
                Address = tgAddress.Get(source.Address),
                AddText = tgAddText.Get(source.AddText),
            };
            notifSite.NotifSiteIDNo = source.NotifSiteIDNo;
            notifSite.NotifSiteName = source.NotifSiteName;
            return notifSite;
        }
    }
}
