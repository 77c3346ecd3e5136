/*
 * Reduces a GAEB XML complete text to the owner text complements it contains, for the offer
 * representation. The single extension method gathers complements that sit directly in the detail
 * text and those nested one level down inside formatted text items. It keeps only owner-kind
 * complements that have a body, strips their caption and tail, and wraps them in a new
 * tgCompleteText.
 */
using Dravitia.AVA.Converter.Utilities;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class DescriptionOfferTransformationExtensions
    {
        /// <summary>
        /// Transforms the description in the source to representation in offer. That
        /// means, all owner text complements are collected without caption and tail into a tgCompleteText, all other
        /// stuff is removed
        /// </summary>
        internal static tgCompleteText TransformToOfferRepresentation(this tgCompleteText source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // With no detail text or no items there is nothing to collect, so the caller gets null
            // rather than an empty text.
            if (!source.ShouldSerializeDetailTxt() || !source.DetailTxt.ShouldSerializeItems())
            {
                return null;
            }

            var textComplements = source.DetailTxt.Items
                .OfType<tgTextComplement>()
                .Concat(source.DetailTxt.Items
                    .OfType<tgFTextTC>()
                    .SelectMany(ft => ft.Items.OfType<tgTextComplement>()))
                .Where(tc => tc.ShouldSerializeKind() && tc.Kind == tgAttKind.Owner && tc.ShouldSerializeComplBody())
                .Select(tc =>
                {
                    // Caption and tail are cleared on the complement objects taken from the source
                    // items while the query runs, and ToList makes that happen once per
                    // complement.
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

            // No owner complement with a body was found, which is reported as null just like a
            // missing detail text.
            if (textComplements.Count == 0)
            {
                return null;
            }

            var outputDetailTxt = new tgCompleteText
            {
                DetailTxt = new tgBoQText
                {
                    Items = textComplements.Cast<object>().ToList()
                }
            };
            return outputDetailTxt;
        }
    }
}
