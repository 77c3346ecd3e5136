/*
 * Uplifts a 2.0 performance description to 2.1 by converting each description in order with
 * tgDescription and copying the ID, label and number.
 */
using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgPerfDescr
    {
        internal static ga21.tgPerfDescr Get(ga20.PerfDescrType source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgPerfDescr();
            // A null or empty description list leaves Description null in the result.
            if (source.Description != null && source.Description.Count > 0)
            {
                upliftedItem.Description = new List<ga21.tgDescription>();
                foreach (var description in source.Description)
                {
                    upliftedItem.Description.Add(tgDescription.Get(description));
                }
            }
            upliftedItem.ID = source.ID;
            upliftedItem.PerfLbl = source.PerfLbl;
            upliftedItem.PerfNo = source.PerfNo;
            return upliftedItem;
        }
    }
}
