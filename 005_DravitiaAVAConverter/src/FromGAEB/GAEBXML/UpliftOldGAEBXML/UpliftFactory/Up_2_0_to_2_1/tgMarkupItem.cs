/*
 * Builds a 2.1 markup item from a 2.0 one field by field. Plain values and their Specified flags
 * are copied directly. Nested parts go to the sibling uplift classes: catalogue assignments,
 * description and change-order status. Enums whose names differ between versions are translated
 * case by case. For 2.0 enums that become a 2.1 yes/no, only the "yes" value is written. Any value
 * without a 2.1 counterpart is dropped, not rejected, so the result can be less complete than the
 * source without signalling it.
 */
using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgMarkupItem
    {
        internal static ga21.tgMarkupItem Get(ga20.MarkupItemType source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new ga21.tgMarkupItem();
            // Only two Accepted values have a 2.1 counterpart; any other specified value leaves
            // Accepted at its 2.1 default.
            if (source.AcceptedSpecified)
            {
                switch (source.Accepted)
                {
                    case ga20.Accepted.Acceptedforalternatecategoryonly:
                        upliftedItem.Accepted = ga21.tgAccepted.AltAccept;
                        break;
                    case ga20.Accepted.Basicitemrejected:
                        upliftedItem.Accepted = ga21.tgAccepted.BasReject;
                        break;
                    default:
                        break;
                }
            }
            // Group number, serial number and change-order number are copied as is, with no check
            // or reformatting.
            upliftedItem.ALNGroupNo = source.ALNGroupNo;
            upliftedItem.ALNSerNo = source.ALNSerNo;
            upliftedItem.CONo = source.CONo;
            // COStatus is mapped member by member, only when present; a status 2.1 does not know
            // leaves the 2.1 property unset.
            if (source.COStatusSpecified && tgCOStatus.TryGet(source.COStatus, out var coStatus))
            {
                upliftedItem.COStatus = coStatus;
            }
            // Each catalogue assignment is converted in source order; a null or empty source list
            // leaves CtlgAssign null.
            if (source.CtlgAssign != null && source.CtlgAssign.Count > 0)
            {
                upliftedItem.CtlgAssign = new List<ga21.tgCtlgAssign>();
                foreach (var assign in source.CtlgAssign)
                {
                    upliftedItem.CtlgAssign.Add(tgCtlgAssign.Get(assign));
                }
            }
            // The description goes through its own converter even when it is null, so the result
            // mirrors whatever that converter returns.
            upliftedItem.Description = tgDescription.Get(source.Description);
            upliftedItem.DiscountPcnt = source.DiscountPcnt;
            // The discount percentage and its Specified flag are copied together, so an
            // unspecified value stays unspecified after serialisation.
            upliftedItem.DiscountPcntSpecified = source.DiscountPcntSpecified;
            // Only the "yes" value is carried over for HourIt; any other value, or an unspecified
            // one, leaves the 2.1 property at its default.
            if (source.HourItSpecified && source.HourIt == ga20.HourIt.IDofworkpaidonhourlybasis)
            {
                upliftedItem.HourIt = ga21.tgYesNo.Yes;
            }
            upliftedItem.ID = source.ID;
            upliftedItem.IT = source.IT;
            upliftedItem.ITSpecified = source.ITSpecified;
            // The referenced item is rebuilt from its IDRef alone. ItemElementName records whether
            // that reference is a performance number or a row number. A choice outside these two
            // leaves ItemElementName at its default while Item is still set.
            if (source.Item != null)
            {
                upliftedItem.Item = new ga21.tgRefItem { IDRef = source.Item.IDRef };
                switch (source.ItemElementName)
                {
                    case ga20.ItemChoiceType3.RefPerfNo:
                        upliftedItem.ItemElementName = ga21.ItemChoiceType4.RefPerfNo;
                        break;
                    case ga20.ItemChoiceType3.RefRNo:
                        upliftedItem.ItemElementName = ga21.ItemChoiceType4.RefRNo;
                        break;
                    default:
                        break;
                }
            }
            // The markup rate and its flag are copied together. Markup below is copied only when
            // specified, and no 2.1 flag is set for it in this method.
            upliftedItem.ITMarkup = source.ITMarkup;
            upliftedItem.ITMarkupSpecified = source.ITMarkupSpecified;
            // As with HourIt, KeyIt is carried over only when specified and "yes".
            if (source.KeyItSpecified && source.KeyIt == ga20.KeyIt.IDofkeyitem)
            {
                upliftedItem.KeyIt = ga21.tgYesNo.Yes;
            }
            if (source.MarkupSpecified)
            {
                upliftedItem.Markup = source.Markup;
            }
            // Each sub-quantity entry is appended first and then filled through the last index.
            // RefItem is read without a null check, so every 2.0 entry must carry one. SubQty is
            // copied only when flagged as specified.
            if (source.MarkupSubQty != null && source.MarkupSubQty.Count > 0)
            {
                upliftedItem.MarkupSubQty = new List<ga21.tgMarkupSubQty>();
                foreach (var markupSubQty in source.MarkupSubQty)
                {
                    upliftedItem.MarkupSubQty.Add(new ga21.tgMarkupSubQty());
                    upliftedItem.MarkupSubQty[upliftedItem.MarkupSubQty.Count - 1].RefItem = new ga21.tgRefItem() { IDRef = markupSubQty.RefItem.IDRef };
                    if (markupSubQty.SubQtySpecified)
                    {
                        upliftedItem.MarkupSubQty[upliftedItem.MarkupSubQty.Count - 1].SubQty = markupSubQty.SubQty;
                    }
                }
            }
            // MarkupType is mapped without checking a Specified flag, so the 2.0 default value is
            // translated too; values with no listed case leave the 2.1 default.
            switch (source.MarkupType)
            {
                case ga20.MarkupItemTypeMarkupType.ListInSubQty:
                    upliftedItem.MarkupType = ga21.tgMarkupItemMarkupType.ListInSubQty;
                    break;
                case ga20.MarkupItemTypeMarkupType.AllInCat:
                    upliftedItem.MarkupType = ga21.tgMarkupItemMarkupType.AllInCat;
                    break;
                case ga20.MarkupItemTypeMarkupType.IdentAsMark:
                    upliftedItem.MarkupType = ga21.tgMarkupItemMarkupType.IdentAsMark;
                    break;
                default:
                    break;
            }
            // NotAppl is carried over only when specified and "yes".
            if (source.NotApplSpecified && source.NotAppl == ga20.MarkupItemTypeNotAppl.Yes)
            {
                upliftedItem.NotAppl = ga21.tgYesNo.Yes;
            }
            // Only the two provisional-item variants are translated, to WithoutTotal and
            // WithTotal. Any other specified value leaves Provis at its 2.1 default.
            if (source.ProvisSpecified)
            {
                switch (source.Provis)
                {
                    case ga20.Provis.Withoutitemtotal:
                        upliftedItem.Provis = ga21.tgProvis.WithoutTotal;
                        break;
                    case ga20.Provis.Withitemtotal:
                        upliftedItem.Provis = ga21.tgProvis.WithTotal;
                        break;
                    default:
                        break;
                }
            }
            // The row-number part is copied last and unchanged.
            upliftedItem.RNoPart = source.RNoPart;
            return upliftedItem;
        }
    }
}
