/*
 * Copies one schema 2.0 item into a new schema 2.1 item. Get first fills the plain values and
 * their presence flags, then maps each enumerated or choice field case by case and hands nested
 * parts to their own converters: catalogue assignments, descriptions, sub-descriptions, addresses,
 * texts and quantity splits. tgQtySplit.Get converts the splits found in the quantity list. Each
 * call returns a fresh object, or null for a null input.
 */
using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Builds a schema 2.1 item from a 2.0 item, one field at a time. 2.0 flags that can only be
    /// "Yes" become 2.1 yes/no flags set to Yes when present. 2.0 quantity take-off rows have no
    /// place in a 2.1 item and are not carried over.
    /// </summary>
    internal static class tgItem
    {
        /// <summary>
        /// A null item gives null, so callers can pass optional items straight through. The later
        /// steps only fill fields that the initializer below leaves empty.
        /// </summary>
        internal static ga21.tgItem Get(ga20.ItemType source)
        {
            if (source == null)
            {
                return null;
            }

            // Values are copied together with their Specified flags. A value absent in 2.0
            // therefore stays unwritten in 2.1, even though its default is still copied.
            var target = new ga21.tgItem
            {
                ID = source.ID,
                RNoPart = source.RNoPart,
                ALNGroupNo = source.ALNGroupNo,
                ALNSerNo = source.ALNSerNo,
                CONo = source.CONo,
                QU = source.QU,
                CtlgAssign = tgCtlgAssign.Get(source.CtlgAssign),
                UP = source.UP,
                UP110 = source.UP110,
                UP110Specified = source.UP110Specified,
                UPComp1 = source.UPComp1,
                UPComp1Specified = source.UPComp1Specified,
                UPComp2 = source.UPComp2,
                UPComp2Specified = source.UPComp2Specified,
                UPComp3 = source.UPComp3,
                UPComp3Specified = source.UPComp3Specified,
                UPComp4 = source.UPComp4,
                UPComp4Specified = source.UPComp4Specified,
                UPComp5 = source.UPComp5,
                UPComp5Specified = source.UPComp5Specified,
                UPComp6 = source.UPComp6,
                UPComp6Specified = source.UPComp6Specified,
                DiscountPcnt = source.DiscountPcnt,
                DiscountPcntSpecified = source.DiscountPcntSpecified,
                UPFrom = source.UPFrom,
                UPFromSpecified = source.UPFromSpecified,
                UPAvg = source.UPAvg,
                UPAvgSpecified = source.UPAvgSpecified,
                UPTo = source.UPTo,
                UPToSpecified = source.UPToSpecified,
                UPWgFrom = source.UPWgFrom,
                UPWgFromSpecified = source.UPWgFromSpecified,
                UPWgAvg = source.UPWgAvg,
                UPWgAvgSpecified = source.UPWgAvgSpecified,
                UPWgTo = source.UPWgTo,
                UPWgToSpecified = source.UPWgToSpecified,
                IT = source.IT,
                ITSpecified = source.ITSpecified,
                TimeQu = source.TimeQu,
                TimeQuSpecified = source.TimeQuSpecified,
                Description = tgDescription.Get(source.Description)
            };

            // Only the two listed 2.0 values have a target. A value that matches neither case
            // leaves Accepted and its flag unset, so the element is not written.
            if (source.AcceptedSpecified)
            {
                switch (source.Accepted)
                {
                    case ga20.Accepted.Acceptedforalternatecategoryonly:
                        target.Accepted = ga21.tgAccepted.AltAccept;
                        target.AcceptedSpecified = true;
                        break;
                    case ga20.Accepted.Basicitemrejected:
                        target.Accepted = ga21.tgAccepted.BasReject;
                        target.AcceptedSpecified = true;
                        break;
                }
            }

            // The flag is set only together with a mapped value. For example, Withitemtotal
            // becomes WithTotal with ProvisSpecified true.
            if (source.ProvisSpecified)
            {
                switch (source.Provis)
                {
                    case ga20.Provis.Withoutitemtotal:
                        target.Provis = ga21.tgProvis.WithoutTotal;
                        target.ProvisSpecified = true;
                        break;
                    case ga20.Provis.Withitemtotal:
                        target.Provis = ga21.tgProvis.WithTotal;
                        target.ProvisSpecified = true;
                        break;
                }
            }

            // An absent 2.0 flag leaves the 2.1 flag unset rather than written as No.
            if (source.ProvisAccptSpecified)
            {
                target.ProvisAccpt = ga21.tgYesNo.Yes;
                target.ProvisAccptSpecified = true;
            }
            if (source.LumpSumItemSpecified)
            {
                target.LumpSumItem = ga21.tgYesNo.Yes;
                target.LumpSumItemSpecified = true;
            }
            if (source.NotApplSpecified)
            {
                target.NotAppl = ga21.tgYesNo.Yes;
                target.NotApplSpecified = true;
            }
            if (source.HourItSpecified)
            {
                target.HourIt = ga21.tgYesNo.Yes;
                target.HourItSpecified = true;
            }
            if (source.KeyItSpecified)
            {
                target.KeyIt = ga21.tgYesNo.Yes;
                target.KeyItSpecified = true;
            }
            if (source.UPBkdnSpecified)
            {
                target.UPBkdn = ga21.tgYesNo.Yes;
                target.UPBkdnSpecified = true;
            }
            if (source.MarkupItSpecified)
            {
                target.MarkupIt = ga21.tgYesNo.Yes;
                target.MarkupItSpecified = true;
            }
            // Presence is judged the way the 2.0 serializer judges it, so a value it would not
            // write is not carried over.
            if (source.ShouldSerializeSumDescr())
            {
                target.SumDescr = ga21.tgYesNo.Yes;
            }

            // The status is taken over only when the 2.0 serializer would write it and
            // tgCOStatus.TryGet finds a 2.1 value. A false result leaves COStatus at its default
            // and does not fail the item.
            if (source.ShouldSerializeCOStatus() && tgCOStatus.TryGet(source.COStatus, out var coStatus))
            {
                target.COStatus = coStatus;
            }

            // Ref and Rep are the only targets. An unmatched value leaves RefDescr unwritten.
            if (source.RefDescrSpecified)
            {
                switch (source.RefDescr)
                {
                    case ga20.ItemTypeRefDescr.Referencedescription:
                        target.RefDescr = ga21.tgItemRefDescr.Ref;
                        target.RefDescrSpecified = true;
                        break;
                    case ga20.ItemTypeRefDescr.Repetitiondescription:
                        target.RefDescr = ga21.tgItemRefDescr.Rep;
                        target.RefDescrSpecified = true;
                        break;
                }
            }

            // The reference and its element name go together; the name decides how the reference
            // is written.
            if (source.Item != null)
            {
                // Only IDRef is copied into the new reference. ItemElementName then decides
                // whether it is written as RefPerfNo or RefRNo.
                target.Item = new ga21.tgRefItem { IDRef = source.Item.IDRef };
                // A name other than the two handled here keeps the target's default element name.
                switch (source.ItemElementName)
                {
                    case ga20.ItemChoiceType1.RefPerfNo:
                        target.ItemElementName = ga21.ItemChoiceType1.RefPerfNo;
                        break;
                    case ga20.ItemChoiceType1.RefRNo:
                        target.ItemElementName = ga21.ItemChoiceType1.RefRNo;
                        break;
                }
            }

            // Quantity, quantity splits and the "to be determined" mark, in order.
            if (source.Items != null && source.Items.Count > 0)
            {
                // A null or empty 2.0 list leaves Items null. Otherwise the order is kept; for
                // example, [12.5m, split, QtyTBD] becomes [12.5m, converted split, Yes].
                target.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    switch (item)
                    {
                        case decimal quantity:
                            target.Items.Add(quantity);
                            break;
                        case ga20.ItemTypeQtySplit qtySplit:
                            target.Items.Add(tgQtySplit.Get(qtySplit));
                            break;
                        // QtyTBD carries no data, so its presence becomes a plain Yes at the same
                        // position.
                        case ga20.QtyTBD _:
                            target.Items.Add(ga21.tgYes.Yes);
                            break;
                        // Any other entry, including a null one, matches no case and aborts the
                        // whole item with an exception. A new 2.0 entry type needs its own case
                        // here.
                        default:
                            throw new ArgumentException();
                    }
                }
            }

            // The quantity value is copied unchanged; only the element name is mapped between the
            // two enums.
            if (source.ShouldSerializeItem1())
            {
                target.Item1 = source.Item1;
                switch (source.Item1ElementName)
                {
                    case ga20.Item1ChoiceType.BillQty:
                        target.Item1ElementName = ga21.Item1ChoiceType.BillQty;
                        break;
                    case ga20.Item1ChoiceType.PredQty:
                        target.Item1ElementName = ga21.Item1ChoiceType.PredQty;
                        break;
                }
            }

            // The 2.0 price information code has no 2.1 counterpart that names the same thing,
            // so it is not carried over.

            // Bidder comments: the elements of all 2.0 comment texts, in order.
            if (source.BidComm != null && source.BidComm.Count > 0)
            {
                // All comments are merged into one flat list, each element passed through
                // HTMLTextElement.Get. A null comment or one without items adds nothing, so the
                // list can end up empty but not null.
                target.BidComm = new List<object>();
                foreach (var comment in source.BidComm)
                {
                    foreach (var element in comment?.Items ?? new List<object>())
                    {
                        target.BidComm.Add(HTMLTextElement.Get(element));
                    }
                }
            }

            // Sub-descriptions keep their order and count, and each entry goes to tgSubDescr.Get.
            if (source.SubDescr != null && source.SubDescr.Count > 0)
            {
                target.SubDescr = new List<ga21.tgSubDescr>();
                foreach (var subDescr in source.SubDescr)
                {
                    target.SubDescr.Add(tgSubDescr.Get(subDescr));
                }
            }

            // Only the product's address and additional text are carried over, each through its
            // own converter.
            if (source.Product != null)
            {
                target.Product = new ga21.tgProduct
                {
                    Address = tgAddress.Get(source.Product.Address),
                    AddText = tgAddText.Get(source.Product.AddText)
                };
            }

            return target;
        }
    }

    /// <summary>
    /// Converts one quantity split: an absolute or a percentage share with its catalogue
    /// assignments.
    /// </summary>
    internal static class tgQtySplit
    {
        /// <summary>
        /// A null split gives null. Otherwise the number is copied unchanged and only its element
        /// name is mapped, so a value of 25 reads as an absolute quantity under Qty or as a
        /// percentage under QtyPcnt.
        /// </summary>
        internal static ga21.tgQtySplit Get(ga20.ItemTypeQtySplit source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ga21.tgQtySplit
            {
                Item = source.Item,
                CtlgAssign = tgCtlgAssign.Get(source.CtlgAssign)
            };
            switch (source.ItemElementName)
            {
                case ga20.ItemChoiceType2.Qty:
                    target.ItemElementName = ga21.ItemChoiceType2.Qty;
                    break;
                case ga20.ItemChoiceType2.QtyPcnt:
                    target.ItemElementName = ga21.ItemChoiceType2.QtyPcnt;
                    break;
            }
            return target;
        }
    }
}
