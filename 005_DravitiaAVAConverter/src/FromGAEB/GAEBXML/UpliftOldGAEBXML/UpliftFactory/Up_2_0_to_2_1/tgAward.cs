using System;
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgAward
    {
        internal static Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAward Get(GAEBAward source)
        {
            if(source == null)
            {
                return null;
            }

            var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAward()
            {
                AddText = tgAddText.Get(source.AddText),
                AwardInfo = tgAwardInfo.Get(source.AwardInfo)
            };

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

                // Any other country type leaves the target's default value in place.
                switch(source.OWN.CntryType)
                {
                    case CntryType.EG_BA:
                        target.OWN.CntryType = GAEB.GAEBXML.Schemas.V2_1.tgCntryType.EG_BA;
                        break;
                    case CntryType.INT_BA:
                        target.OWN.CntryType = GAEB.GAEBXML.Schemas.V2_1.tgCntryType.INT_BA;
                        break;
                }
               
                target.OWN.DPNo = source.OWN.DPNo;
            }

            // The data exchange phase is required: any value outside 0 to 6 throws, which aborts
            // the whole uplift.
            switch(source.DP)
            {
                case (GAEBAwardDP.Item0):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item0;
                    break;
                case (GAEBAwardDP.Item1):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item1;
                    break;
                case (GAEBAwardDP.Item2):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item2;
                    break;
                case (GAEBAwardDP.Item3):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item3;
                    break;
                case (GAEBAwardDP.Item4):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item4;
                    break;
                case (GAEBAwardDP.Item5):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item5;
                    break;
                case (GAEBAwardDP.Item6):
                    target.DP = Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAwardDP.Item6;
                    break;
                default:
                    throw new ArgumentException("GAEB XML V2.0 is missing data exchange phase.");
            }

            target.CTR = tgCTR.Get(source.CTR);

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
