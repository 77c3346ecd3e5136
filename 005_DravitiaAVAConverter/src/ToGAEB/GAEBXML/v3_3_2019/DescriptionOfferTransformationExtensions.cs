using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    /// <summary>
    /// Reduces descriptions to their note complements for offer documents.
    /// </summary>
    internal static class DescriptionOfferTransformationExtensions
    {
        /// <summary>
        /// Returns a tgCompleteText that only holds the note text complements of the source,
        /// i.e. tgTextComplement elements with tgAttKind being Note and a body. Their caption
        /// and tail texts are removed.
        ///
        /// If a tgCompleteText has no note content, null is returned.
        /// </summary>
        internal static tgCompleteText TransformToOfferRepresentation(this tgCompleteText source)
        {
            // Null is rejected here, while a text with no detail content returns null instead.
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (!source.ShouldSerializeDetailTxt() || !source.DetailTxt.ShouldSerializeItems())
            {
                return null;
            }

            // Complements nested inside formatted text are flattened to the top level of the
            // result.
            var allTextComplements = source.DetailTxt.Items
                .OfType<tgTextComplement>()
                .Concat(source.DetailTxt.Items.OfType<tgFTextTC>().SelectMany(ft => ft.Items.OfType<tgTextComplement>()));

            var notes = allTextComplements
                .Where(tc => tc.ShouldSerializeKind()
                    && tc.Kind == tgAttKind.Owner)
                .Where(tc => tc.ShouldSerializeComplBody())
                .Select(tc =>
                {
                    // The same complement objects are cleared and reused, so the source text loses
                    // its captions and tails as well.
                    if (tc.ShouldSerializeComplCaption())
                    {
                        tc.ComplCaption = null;
                    }

                    if (tc.ShouldSerializeComplTail())
                    {
                        tc.ComplTail = null;
                    }
                    return tc;
                })
                .ToList();

            if (notes.Count == 0)
            {
                return null;
            }

            var returnObject = new tgCompleteText()
            {
                DetailTxt = new tgBoQText()
                {
                    Items = notes.Cast<object>().ToList()
                }
            };

            return returnObject;
        }
    }
}
