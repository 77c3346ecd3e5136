using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Maps an addendum status member by member.
    /// </summary>
    internal static class tgCOStatus
    {
        /// <summary>
        /// False for a status 2.1 does not know; the caller then leaves the 2.1 status unset.
        /// </summary>
        internal static bool TryGet(ga20.COStatus source, out ga21.tgCOStatus target)
        {
            switch (source)
            {
                case ga20.COStatus.Recog:
                    target = ga21.tgCOStatus.Recog;
                    return true;
                default:
                    target = default;
                    return false;
            }
        }
    }
}
