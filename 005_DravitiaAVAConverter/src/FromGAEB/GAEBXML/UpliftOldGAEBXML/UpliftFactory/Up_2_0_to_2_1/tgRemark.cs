/*
 * Uplifts a 2.0 remark to 2.1 by copying its ID and converting its description with tgDescription.
 */
using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts a 2.0 remark with its description.
    /// </summary>
    internal static class tgRemark
    {
        internal static ga21.tgRemark Get(ga20.RemarkType source)
        {
            if (source == null)
            {
                return null;
            }

            // The ID is set first and the description afterwards; the two steps do not depend on
            // each other.
            var upliftedItem = new ga21.tgRemark
            {
                ID = source.ID
            };
            upliftedItem.Description = tgDescription.Get(source.Description);
            return upliftedItem;
        }
    }
}
