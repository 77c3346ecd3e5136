/*
 * Uplifts a 2.0 sub-description to 2.1. The description goes to tgDescription, and quantity, unit,
 * number and price fields are copied directly. 2.0 yes-style enums become 2.1 yes/no values. The
 * Item choice is carried over by matching its runtime enum type to the 2.1 element name that says
 * which choice it is.
 */
using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgSubDescr
    {
        internal static ga21.tgSubDescr Get(ga20.ItemTypeSubDescr source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedSubDescr = new ga21.tgSubDescr
            {
                Description = tgDescription.Get(source.Description)
            };
            // Item holds one of two boxed enums, and its runtime type decides ItemElementName: a
            // quantity-specification flag becomes QtySpec and a to-be-determined flag becomes
            // QtyTBD.
            if (source.Item != null)
            {
                if (source.Item is ga20.ItemTypeSubDescrQtySpec itemAsQtySpec)
                {
                    upliftedSubDescr.ItemElementName = ga21.ItemChoiceType3.QtySpec;
                    // The element name is set even when the value is not Yes, while Item itself is
                    // set only for Yes, so a non-Yes value leaves the name set and Item null.
                    if (itemAsQtySpec == ga20.ItemTypeSubDescrQtySpec.Yes)
                    {
                        upliftedSubDescr.Item = ga21.tgYesNo.Yes;
                    }
                }
                else if (source.Item is ga20.QtyTBD itemAsQtyTbd)
                {
                    upliftedSubDescr.ItemElementName = ga21.ItemChoiceType3.QtyTBD;
                    if (itemAsQtyTbd == ga20.QtyTBD.Yes)
                    {
                        upliftedSubDescr.Item = ga21.tgYesNo.Yes;
                    }
                }
            }
            // Quantity, unit, sub-description number and unit price are copied unchanged.
            upliftedSubDescr.Qty = source.Qty;
            upliftedSubDescr.QU = source.QU;
            upliftedSubDescr.SubDNo = source.SubDNo;
            upliftedSubDescr.UP = source.UP;
            // Only a requested price breakdown becomes Yes; other or unspecified values leave
            // UPBkdn at its 2.1 default.
            if (source.UPBkdnSpecified && source.UPBkdn == ga20.UPBkdn.RequestforUPbreakdown)
            {
                upliftedSubDescr.UPBkdn = ga21.tgYesNo.Yes;
            }
            // Each of the six price components is copied together with its own Specified flag, so
            // an unset component stays unset.
            upliftedSubDescr.UPComp1 = source.UPComp1;
            upliftedSubDescr.UPComp1Specified = source.UPComp1Specified;
            upliftedSubDescr.UPComp2 = source.UPComp2;
            upliftedSubDescr.UPComp2Specified = source.UPComp2Specified;
            upliftedSubDescr.UPComp3 = source.UPComp3;
            upliftedSubDescr.UPComp3Specified = source.UPComp3Specified;
            upliftedSubDescr.UPComp4 = source.UPComp4;
            upliftedSubDescr.UPComp4Specified = source.UPComp4Specified;
            upliftedSubDescr.UPComp5 = source.UPComp5;
            upliftedSubDescr.UPComp5Specified = source.UPComp5Specified;
            upliftedSubDescr.UPComp6 = source.UPComp6;
            upliftedSubDescr.UPComp6Specified = source.UPComp6Specified;
            // UPSpec follows the same rule: it is carried over only when it is specified and Yes.
            if (source.UPSpecSpecified && source.UPSpec == ga20.ItemTypeSubDescrUPSpec.Yes)
            {
                upliftedSubDescr.UPSpec = ga21.tgYesNo.Yes;
            }

            return upliftedSubDescr;
        }
    }
}
