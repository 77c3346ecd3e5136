using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    /// <summary>
    /// This provides extensions that make transformations of a GAEB-XML description to its offer representation possible
    /// </summary>
    internal static class DescriptionOfferTransformationExtensions
    {
        /// <summary>
        /// In contrast to the tendering representation, the offer representation doesn't allow free text those texts need to be converted
        /// to Text Complement elements, which are free text elements with a title and body part.
        /// This method transforms a full tendering description into a pure offer representation
        /// </summary>
        internal static tgCompleteText TransformToOfferRepresentation(this tgCompleteText source)
        {
            // Null input is a caller error, while a text without details yields null instead.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // Early exit, nothing to convert
            if (source.ShouldSerializeDetailTxt() == false || source.DetailTxt.ShouldSerializeItems() == false)
            {
                return null;
            }

            // Text complements are gathered both at the top level and nested inside formatted text
            // items; only those of kind M that have a body are kept.
            var textComplements = source.DetailTxt.Items
                .OfType<tgTextComplement>()
                .Concat(
                    source.DetailTxt.Items.OfType<tgFTextTC>().SelectMany(ft => ft.Items.OfType<tgTextComplement>()))
                .Where(tc => tc.ShouldSerializeKind() && tc.Kind == tgAttKind.Owner && tc.ShouldSerializeComplBody())
                .Select(tc =>
                {
                    // Title and tail are not part of the offer representation, they can be removed
                    if (tc.ShouldSerializeComplCaption())
                    {
                        // The filtered complements are changed in place, so the source description
                        // loses its caption and tail as well.
                        tc.ComplCaption = null;
                    }

                    if (tc.ShouldSerializeComplTail())
                    {
                        tc.ComplTail = null;
                    }

                    return tc;
                })
                .ToList();

            // A description without any qualifying complement has no offer representation and
            // yields null, just like an empty one.
            if (textComplements.Count == 0)
            {
                return null;
            }

            return new tgCompleteText
            {
                DetailTxt = new tgBoQText
                {
                    Items = textComplements.Cast<object>().ToList()
                }
            };
        }
    }
}
