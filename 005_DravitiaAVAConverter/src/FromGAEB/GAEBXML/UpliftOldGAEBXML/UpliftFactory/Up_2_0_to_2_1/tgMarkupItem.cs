using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Builds a schema 2.1 markup item from a 2.0 markup item, one field at a time, because the two
    /// schemas use separate generated types and enums.
    /// </summary>
    internal static class tgMarkupItem
    {
        /// <summary>
        /// Returns null for a null source, so callers can pass optional child elements straight
        /// through.
        /// </summary>
        internal static ga21.tgMarkupItem Get(ga20.MarkupItemType source)
        {
            if (source == null)
            {
                return null;
            }

            var upliftedItem = new ga21.tgMarkupItem();
            // Accepted is only set when the 2.0 flag marks it present; any enum value outside the
            // two known members leaves the 2.1 default in place.
            if (source.AcceptedSpecified)
            {
                switch (source.Accepted)
                {
                    case ga20.Accepted.Item0:
                        upliftedItem.Accepted = ga21.tgAccepted.Item0;
                        break;
                    case ga20.Accepted.Item1:
                        upliftedItem.Accepted = ga21.tgAccepted.Item1;
                        break;
                    default:
                        break;
                }
            }
            upliftedItem.ALNGroupNo = source.ALNGroupNo;
            upliftedItem.ALNSerNo = source.ALNSerNo;
            upliftedItem.CONo = source.CONo;
            // COStatus is mapped by name, member for member; a value outside the listed cases
            // leaves the 2.1 property at its default.
            switch (source.COStatus)
            {
                case ga20.COStatus.Accepted:
                    upliftedItem.COStatus = ga21.tgCOStatus.Accepted;
                    break;
                case ga20.COStatus.Canceled_with_RFI:
                    upliftedItem.COStatus = ga21.tgCOStatus.Canceled_with_RFI;
                    break;
                case ga20.COStatus.Canceled_without_RFI:
                    upliftedItem.COStatus = ga21.tgCOStatus.Canceled_without_RFI;
                    break;
                case ga20.COStatus.Distributed:
                    upliftedItem.COStatus = ga21.tgCOStatus.Distributed;
                    break;
                case ga20.COStatus.Finalized_with_COItemType:
                    upliftedItem.COStatus = ga21.tgCOStatus.Finalized_with_COItemType;
                    break;
                case ga20.COStatus.Freelaned:
                    upliftedItem.COStatus = ga21.tgCOStatus.Freelaned;
                    break;
                case ga20.COStatus.Passed_to_Signatory:
                    upliftedItem.COStatus = ga21.tgCOStatus.Passed_to_Signatory;
                    break;
                case ga20.COStatus.Under_Discussion:
                    upliftedItem.COStatus = ga21.tgCOStatus.Under_Discussion;
                    break;
                default:
                    break;
            }
            // An empty or null catalog list stays null on the result rather than becoming an empty
            // list, so no empty element is written.
            if (source.CtlgAssign != null && source.CtlgAssign.Count > 0)
            {
                upliftedItem.CtlgAssign = new List<ga21.tgCtlgAssign>();
                foreach (var assign in source.CtlgAssign)
                {
                    upliftedItem.CtlgAssign.Add(tgCtlgAssign.Get(assign));
                }
            }
            upliftedItem.Description = tgDescription.Get(source.Description);
            upliftedItem.DiscountPcnt = source.DiscountPcnt;
            upliftedItem.DiscountPcntSpecified = source.DiscountPcntSpecified;
            // Only the Item0 value is carried over for HourIt; any other value, or an unspecified
            // one, leaves the 2.1 property at its default.
            if (source.HourItSpecified && source.HourIt == ga20.HourIt.Item0)
            {
                upliftedItem.HourIt = ga21.tgYesNo.Item0;
            }
            upliftedItem.ID = source.ID;
            upliftedItem.IT = source.IT;
            upliftedItem.ITSpecified = source.ITSpecified;
            // The choice name and the object in Item go together; the element name decides how
            // Item is read when written out.
            switch (source.ItemElementName)
            {
                case ga20.ItemChoiceType3.IDRef:
                    upliftedItem.ItemElementName = ga21.ItemChoiceType4.IDRef;
                    upliftedItem.Item = new ga21.tgRefItem();
                    break;
                case ga20.ItemChoiceType3.KeyIt:
                    upliftedItem.ItemElementName = ga21.ItemChoiceType4.KeyIt;
                    upliftedItem.Item.IDRef = source.Item.IDRef;
                    break;
                default:
                    break;
            }
            upliftedItem.ITMarkup = source.ITMarkup;
            upliftedItem.ITMarkupSpecified = source.ITMarkupSpecified;
            // As with HourIt, KeyIt is carried over only when specified and equal to Item0.
            if (source.KeyItSpecified && source.KeyIt == ga20.KeyIt.Item0)
            {
                upliftedItem.KeyIt = ga21.tgYesNo.Item0;
            }
            // Markup is copied only when flagged as present in 2.0.
            if (source.MarkupSpecified)
            {
                upliftedItem.Markup = source.Markup;
            }
            // Each sub-quantity is appended first and then filled through the last index, so
            // RefItem and SubQty land on the entry just added.
            if (source.MarkupSubQty != null && source.MarkupSubQty.Count > 0)
            {
                upliftedItem.MarkupSubQty = new List<ga21.tgMarkupSubQty>();
                foreach (var markupSubQty in source.MarkupSubQty)
                {
                    upliftedItem.MarkupSubQty.Add(new ga21.tgMarkupSubQty());
                    upliftedItem.MarkupSubQty[upliftedItem.MarkupSubQty.Count - 1].RefItem = new ga21.tgRefItem() { IDRef = markupSubQty.RefItem.IDRef };
                    // SubQty is copied only when the 2.0 flag marks it present.
                    if (markupSubQty.SubQtySpecified)
                    {
                        upliftedItem.MarkupSubQty[upliftedItem.MarkupSubQty.Count - 1].SubQty = markupSubQty.SubQty;
                    }
                }
            }
            // MarkupType values outside the three listed members leave the 2.1 default.
            switch (source.MarkupType)
            {
                case ga20.MarkupItemTypeMarkupType.Item2:
                    upliftedItem.MarkupType = ga21.tgMarkupItemMarkupType.Item2;
                    break;
                case ga20.MarkupItemTypeMarkupType.Item1:
                    upliftedItem.MarkupType = ga21.tgMarkupItemMarkupType.Item1;
                    break;
                case ga20.MarkupItemTypeMarkupType.Item:
                    upliftedItem.MarkupType = ga21.tgMarkupItemMarkupType.Item;
                    break;
                default:
                    break;
            }
            // NotAppl is carried over only when specified and equal to Item0.
            if (source.NotApplSpecified && source.NotAppl == ga20.MarkupItemTypeNotAppl.Item0)
            {
                upliftedItem.NotAppl = ga21.tgYesNo.Item0;
            }
            // Provis is only mapped when flagged present; unknown values are dropped.
            if (source.ProvisSpecified)
            {
                switch (source.Provis)
                {
                    case ga20.Provis.Item0:
                        upliftedItem.Provis = ga21.tgProvis.Item0;
                        break;
                    case ga20.Provis.Item1:
                        upliftedItem.Provis = ga21.tgProvis.Item1;
                        break;
                    default:
                        break;
                }
            }
            upliftedItem.RNoPart = source.RNoPart;
            return upliftedItem;
        }
    }
}
