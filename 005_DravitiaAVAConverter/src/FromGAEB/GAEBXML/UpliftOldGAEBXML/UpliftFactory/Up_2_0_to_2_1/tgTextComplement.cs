/*
 * Uplifts a 2.0 text complement to 2.1. Its body, caption and tail are each converted element by
 * element with HTMLTextElement.Get, and its kind is mapped to the 2.1 owner/bidder enum. Each text
 * part is unwrapped from its 2.0 Items container into a flat 2.1 list.
 */
using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgTextComplement
    {
        internal static ga21.tgTextComplement Get(ga20.BoQTextTextComplement source)
        {
            if (source == null)
            {
                return null;
            }

            // The mark label is copied directly; it is the only plain value on this type.
            var upliftedItem = new ga21.tgTextComplement
            {
                MarkLbl = source.MarkLbl
            };
            // Body, caption and tail follow the same pattern. A missing container or a null or
            // empty list leaves the 2.1 part null, and otherwise elements keep their order.
            if (source.ComplBody?.Items != null && source.ComplBody.Items.Count > 0)
            {
                upliftedItem.ComplBody = new List<object>();
                foreach (var item in source.ComplBody.Items)
                {
                    upliftedItem.ComplBody.Add(HTMLTextElement.Get(item));
                }
            }
            if (source.ComplCaption?.Items != null && source.ComplCaption.Items.Count > 0)
            {
                upliftedItem.ComplCaption = new List<object>();
                foreach (var item in source.ComplCaption.Items)
                {
                    upliftedItem.ComplCaption.Add(HTMLTextElement.Get(item));
                }
            }
            if (source.ComplTail?.Items != null && source.ComplTail.Items.Count > 0)
            {
                upliftedItem.ComplTail = new List<object>();
                // The null-conditional here has no effect, because the condition above already
                // ensures Items is present.
                foreach (var item in source.ComplTail?.Items)
                {
                    upliftedItem.ComplTail.Add(HTMLTextElement.Get(item));
                }
            }
            // Kind values other than Owner and Bidder leave the 2.1 default.
            switch (source.Kind)
            {
                case ga20.BoQTextTextComplementKind.Owner:
                    upliftedItem.Kind = ga21.tgTextComplementKind.Owner;
                    break;
                case ga20.BoQTextTextComplementKind.Bidder:
                    upliftedItem.Kind = ga21.tgTextComplementKind.Bidder;
                    break;
                default:
                    break;
            }

            return upliftedItem;
        }
    }
}
