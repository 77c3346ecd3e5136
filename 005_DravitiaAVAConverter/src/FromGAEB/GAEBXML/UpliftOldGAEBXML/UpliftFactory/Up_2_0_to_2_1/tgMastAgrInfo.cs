/*
 * Uplifts the master agreement part of a 2.0 award. Dates, labels, contract values and their
 * Specified flags are copied in one initializer. The bidding yes/no flag and the contract value
 * code are then rebuilt as 2.1 types.
 */
using System;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgMastAgrInfo
    {
        internal static ga21.tgMastAgrInfo Get(ga20.GAEBAwardAwardInfoMastAgrInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // BidUpDownSpecified is copied here, and the matching value is set below, so the flag
            // and the value stay consistent.
            var upliftedItem = new ga21.tgMastAgrInfo
            {
                Item = source.Item,
                MastAgrBeg = source.MastAgrBeg,
                MastAgrDate = source.MastAgrDate,
                MastAgrDateSpecified = source.MastAgrDateSpecified,
                MastAgrLbl = source.MastAgrLbl,
                MastAgrVers = source.MastAgrVers,
                MaxContrVal = source.MaxContrVal,
                MaxContrValSpecified = source.MaxContrValSpecified,
                MinContrAwd = source.MinContrAwd,
                MinContrAwdSpecified = source.MinContrAwdSpecified,
                MinContrVal = source.MinContrVal,
                MinContrValSpecified = source.MinContrValSpecified,
                TotContrVal = source.TotContrVal,
                TotContrValSpecified = source.TotContrValSpecified,
                BidUpDownSpecified = source.BidUpDownSpecified
            };

            if (source.BidUpDownSpecified)
            {
                // A specified value that is not Yes becomes No, so any other 2.0 value is treated
                // as a no.
                if (source.BidUpDown == ga20.GAEBAwardAwardInfoMastAgrInfoBidUpDown.Yes)
                {
                    upliftedItem.BidUpDown = ga21.tgYesNo.Yes;
                }
                else
                {
                    upliftedItem.BidUpDown = ga21.tgYesNo.No;
                }
            }

            // The contract value code is recreated as a new 2.1 object holding the same number and
            // percent; a null source code leaves it null.
            if (source.ContrValCode != null)
            {
                upliftedItem.ContrValCode = new ga21.tgContrValCode
                {
                    Number = source.ContrValCode.Number,
                    Percent = source.ContrValCode.Percent
                };
            }

            return upliftedItem;
        }
    }
}
