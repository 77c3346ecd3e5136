using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts the 2.0 file information. The uplifted file is a 2.1 file, so the version is set
    /// to 2.1; date, time and program fields are copied as they are.
    /// </summary>
    internal static class tgGAEBInfo
    {
        internal static ga21.tgGAEBInfo Get(ga20.GAEBGAEBInfo source)
        {
            if (source == null)
            {
                return null;
            }

            return new ga21.tgGAEBInfo
            {
                Version = ga21.tgGAEBInfoVersion.Item21,
                VersionSpecified = true,
                VersDate = source.VersDate,
                Date = source.Date,
                // Date has no presence flag in 2.0; an unset date stays unwritten in 2.1.
                DateSpecified = source.Date != default,
                Time = source.Time,
                TimeSpecified = source.TimeSpecified,
                ProgSystem = source.ProgSystem,
                ProgName = source.ProgName
            };
        }
    }
}
