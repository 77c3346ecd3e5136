using System;
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts the 2.0 bill of quantities: its information and the whole body tree.
    /// </summary>
    internal static class tgBoQ
    {
        internal static ga21.tgBoQ Get(ga20.BoQType source)
        {
            if (source == null)
            {
                return null;
            }

            return new ga21.tgBoQ
            {
                ID = source.ID,
                BoQInfo = tgBoQInfo.Get(source.BoQInfo),
                BoQBody = tgBoQBody.Get(source.BoQBody)
            };
        }
    }

    /// <summary>
    /// Converts the 2.0 bill of quantities information. 2.0 has no price component labels,
    /// catalogues or text completeness; they stay unset.
    /// </summary>
    internal static class tgBoQInfo
    {
        internal static ga21.tgBoQInfo Get(ga20.BoQInfoType source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ga21.tgBoQInfo
            {
                Name = source.Name,
                LblBoQ = source.LblBoQ,
                Date = source.Date,
                DateSpecified = source.DateSpecified,
                CONo = source.CONo,
                CtlgAssign = tgCtlgAssign.Get(source.CtlgAssign),
                Totals = tgTotals.Get(source.Totals)
            };

            if (source.BoQBkdn != null && source.BoQBkdn.Count > 0)
            {
                target.BoQBkdn = new List<ga21.tgBoQBkdn>();
                foreach (var breakdown in source.BoQBkdn)
                {
                    target.BoQBkdn.Add(tgBoQBkdn.Get(breakdown));
                }
            }

            if (source.COStatusSpecified && tgCOStatus.TryGet(source.COStatus, out var coStatus))
            {
                target.COStatus = coStatus;
                target.COStatusSpecified = true;
            }

            return target;
        }
    }

    /// <summary>
    /// Converts one breakdown tier. The 2.0 type is free text; it is kept only when it names a 2.1
    /// type (Lot, BoQLevel, Item, Index, in any casing), otherwise the tier has no type and the
    /// import falls back to its label.
    /// </summary>
    internal static class tgBoQBkdn
    {
        internal static ga21.tgBoQBkdn Get(ga20.BoQBkdnType source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ga21.tgBoQBkdn
            {
                LblBoQBkdn = source.LblBoQBkdn,
                Length = source.Length
            };

            if (!string.IsNullOrWhiteSpace(source.Type)
                && Enum.TryParse(source.Type.Trim(), true, out ga21.tgBoQBkdnType type)
                && Enum.IsDefined(typeof(ga21.tgBoQBkdnType), type))
            {
                target.Type = type;
            }

            return target;
        }
    }

    /// <summary>
    /// Converts a body: categories, item lists, performance descriptions and remarks, in order.
    /// </summary>
    internal static class tgBoQBody
    {
        internal static ga21.tgBoQBody Get(ga20.BoQBodyType source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ga21.tgBoQBody();
            if (source.Items != null && source.Items.Count > 0)
            {
                target.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    switch (item)
                    {
                        case ga20.BoQCtgyType category:
                            target.Items.Add(tgBoQCtgy.Get(category));
                            break;
                        case ga20.ItemlistType itemList:
                            target.Items.Add(tgItemlist.Get(itemList));
                            break;
                        case ga20.PerfDescrType perfDescr:
                            target.Items.Add(tgPerfDescr.Get(perfDescr));
                            break;
                        case ga20.RemarkType remark:
                            target.Items.Add(tgRemark.Get(remark));
                            break;
                        default:
                            // Any other entry would be lost silently, so it aborts the uplift.
                            throw new ArgumentException();
                    }
                }
            }

            return target;
        }
    }

    /// <summary>
    /// Converts a category with its label, body and totals.
    /// </summary>
    internal static class tgBoQCtgy
    {
        internal static ga21.tgBoQCtgy Get(ga20.BoQCtgyType source)
        {
            if (source == null)
            {
                return null;
            }

            return new ga21.tgBoQCtgy
            {
                ID = source.ID,
                RNoPart = source.RNoPart,
                LblTx = tgMLText.Get(source.LblTx),
                BoQBody = tgBoQBody.Get(source.BoQBody),
                Totals = tgTotals.Get(source.Totals)
            };
        }
    }

    /// <summary>
    /// Converts an item list: items, markup items, performance descriptions and remarks, in order.
    /// </summary>
    internal static class tgItemlist
    {
        internal static ga21.tgItemlist Get(ga20.ItemlistType source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ga21.tgItemlist();
            if (source.Items != null && source.Items.Count > 0)
            {
                target.Items = new List<object>();
                foreach (var item in source.Items)
                {
                    switch (item)
                    {
                        case ga20.ItemType position:
                            target.Items.Add(tgItem.Get(position));
                            break;
                        case ga20.MarkupItemType markupItem:
                            target.Items.Add(tgMarkupItem.Get(markupItem));
                            break;
                        case ga20.PerfDescrType perfDescr:
                            target.Items.Add(tgPerfDescr.Get(perfDescr));
                            break;
                        case ga20.RemarkType remark:
                            target.Items.Add(tgRemark.Get(remark));
                            break;
                        default:
                            throw new ArgumentException();
                    }
                }
            }

            return target;
        }
    }
}
