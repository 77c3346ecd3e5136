/*
 * Uplifts 2.0 project information to 2.1. Currency, label and name are copied, with label and name
 * moved to the LblPrj and NamePrj properties. The bid-comment permission becomes a yes/no.
 * Question-and-response pairs and the description elements are rebuilt as 2.1 lists in source
 * order.
 */
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgPrjInfo
    {
        internal static ga21.tgPrjInfo Get(ga20.GAEBPrjInfo givenInfo)
        {
            if (givenInfo == null)
            {
                return null;
            }

            // Added text is converted through tgAddText; every other initializer value is a direct
            // copy.
            var upliftedPrjInfo = new ga21.tgPrjInfo
            {
                Cur = givenInfo.Cur,
                CurLbl = givenInfo.CurLbl,
                LblPrj = givenInfo.Lbl,
                NamePrj = givenInfo.Name,
                AddText = tgAddText.Get(givenInfo.AddText)
            };

            // BidCommPerm maps "yes" to Yes and every other value to No, only when flagged
            // present.
            if (givenInfo.BidCommPermSpecified)
            {
                if (givenInfo.BidCommPerm == ga20.GAEBPrjInfoBidCommPerm.Yes)
                {
                    upliftedPrjInfo.BidCommPerm = ga21.tgYesNo.Yes;
                }
                else
                {
                    upliftedPrjInfo.BidCommPerm = ga21.tgYesNo.No;
                }
            }

            // Each communication entry becomes a new 2.1 object carrying the same question and
            // response; a null or empty list leaves Communication null.
            if (givenInfo.Communication != null && givenInfo.Communication.Count > 0)
            {
                upliftedPrjInfo.Communication = new List<ga21.tgCommunication>();
                foreach (var communication in givenInfo.Communication)
                {
                    upliftedPrjInfo.Communication.Add(new ga21.tgCommunication
                    {
                        Question = communication.Question,
                        Response = communication.Response
                    });
                }
            }
            // The description elements are converted one by one, in order.
            if (givenInfo.Descrip?.Items != null && givenInfo.Descrip.Items.Count > 0)
            {
                // Descrip in 2.1 is a flat list, while in 2.0 it wraps an Items list, so the
                // null-conditional check above covers both a missing wrapper and a missing list.
                upliftedPrjInfo.Descrip = new List<object>();
                foreach (var item in givenInfo.Descrip.Items)
                {
                    upliftedPrjInfo.Descrip.Add(HTMLTextElement.Get(item));
                }
            }
            return upliftedPrjInfo;
        }
    }
}
