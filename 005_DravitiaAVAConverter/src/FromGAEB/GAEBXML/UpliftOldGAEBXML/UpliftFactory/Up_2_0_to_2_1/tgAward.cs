/*
 * Converts the V2.0 award element, which GAEBXML_2_0_to_2_1.Uplift passes in as Source.Item, into
 * a V2.1 tgAward. Scalar fields are copied and enumerations are mapped case by case. Nested parts
 * such as texts, addresses, construction sites, requesters and the BoQ are handed to the sibling
 * Get converters. A data exchange phase with no V2.1 case stops the conversion with an exception.
 */
using System;
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgAward
    {
        internal static Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAward Get(GAEBAward source)
        {
            // Null input gives null, so the V2.1 document then has no Item.
            if(source == null)
            {
                return null;
            }

            var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAward()
            {
                AddText = tgAddText.Get(source.AddText),
                AwardInfo = tgAwardInfo.Get(source.AwardInfo)
            };

            // Without an OWN part the target's OWN stays unassigned, and the country type and DPNo
            // steps below are skipped.
            if (source.OWN != null)
            {
                target.OWN = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgOWN()
                {
                    AcctRecNo = source.OWN.AcctRecNo,
                    Address = tgAddress.Get(source.OWN.Address),
                    AddText = tgAddText.Get(source.OWN.AddText),
                    AwardNo = source.OWN.AwardNo,
                    CntryName = source.OWN.CntryName
                };

                // Only EG_BA and INT_BA are mapped; any other country type leaves
                // target.OWN.CntryType at its default value.
                switch(source.OWN.CntryType)
                {
                    case CntryType.EG_BA:
                        target.OWN.CntryType = GAEB.GAEBXML.Schemas.V2_1.tgCntryType.EG_BA;
                        break;
                    case CntryType.INT_BA:
                        target.OWN.CntryType = GAEB.GAEBXML.Schemas.V2_1.tgCntryType.INT_BA;
                        break;
                }
               
                // DPNo is copied after the switch, so it is set even when the country type was not
                // mapped.
                target.OWN.DPNo = source.OWN.DPNo;
            }

            // The data exchange phase is required: a phase 2.1 does not know (88) throws, which
            // aborts the whole uplift.
            switch(source.DP)
            {
                // Each supported phase maps to the V2.1 member of the same name.
                case GAEBAwardDP.Item81:
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item81;
                    break;
                case GAEBAwardDP.Item82:
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item82;
                    break;
                case GAEBAwardDP.Item83:
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item83;
                    break;
                case GAEBAwardDP.Item84:
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item84;
                    break;
                case GAEBAwardDP.Item85:
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item85;
                    break;
                case GAEBAwardDP.Item86:
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item86;
                    break;
                default:
                    throw new ArgumentException("GAEB XML V2.0 data exchange phase is not supported.");
            }

            // CTR and BoQ are handed over without a null check here, unlike the lists below.
            target.CTR = tgCTR.Get(source.CTR);

            // Each list below is created only when the source list has entries. A null or empty
            // source leaves the target list unassigned rather than empty, and each element is
            // converted in order.
            if(source.CnstSite != null && source.CnstSite.Count > 0)
            {
                target.CnstSite = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgCnstSite>();
                foreach (var source_item in source.CnstSite)
                {
                    target.CnstSite.Add(tgCnstSite.Get(source_item));
                }
            }

            if(source.NotifSite != null && source.NotifSite.Count > 0)
            {
                target.NotifSite = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgNotifSite>();
                foreach (var source_item in source.NotifSite)
                {
                    target.NotifSite.Add(tgNotifSite.Get(source_item));
                }
            }

            if(source.Requester != null && source.Requester.Count > 0)
            {
                target.Requester = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgRequester>();
                foreach (var source_item in source.Requester)
                {
                    target.Requester.Add(tgRequester.Get(source_item));
                }
            }

            target.BoQ = tgBoQ.Get(source.BoQ);

            return target;
        }
    }
}
