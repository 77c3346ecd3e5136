/*
 * Converts a sub-description into a GAEB 2000 sub-description element, or returns null when the
 * input is null or carries none of the checked content. Description, quantity, unit, numeric
 * number and the bidder-entry flag are added in that order, each at the next internal position.
 * The description comes from GetBeschreibung, and every other field maps one input value directly.
 */
using System;
using System.Linq;
using Dravitia.GAEB.GAEB2000.GAEB;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using UnterBeschr = Dravitia.GAEB.GAEB2000.GAEB.Elements.UnterBeschr;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB2000
{
    internal static class GetUnterBeschr
    {
        public static UnterBeschr_Element Get(SubDescription input, int order, GAEBExportOptions gaebExportOptions = null, IRtfImageConverter imageConverter = null)
        {
            if (input == null)
            {
                return null;
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            // Null is returned only when all seven checks hold. UnitTag is not among them, so a
            // sub-description whose only content is a unit tag also yields null.
            if (string.IsNullOrWhiteSpace(input.LongText) 
                && string.IsNullOrWhiteSpace(input.ShortText) 
                && input.AdditionType == AdditionType.None
                && !input.QuantityComponents.Any()
                && string.IsNullOrWhiteSpace(input.Identifier)
                && !input.AmountToBeEnteredByBidder
                && input.StandardizedDescription == null)
            {
                return null;
            }

            var subItem = new UnterBeschr_Element(order);
            var internalOrder = 0;

            // The description is built when the options ask for it or when an addition type is
            // set. The position counter advances even if GetBeschreibung returns null, so Menge
            // would then get position 1.
            if (gaebExportOptions.IncludeDescription || input.AdditionType != AdditionType.None)
            {
                var description = GetBeschreibung.Get(input, imageConverter, internalOrder++);
                if (description != null)
                {
                    subItem.Beschreibung = description;
                }
            }

            // The quantity components only decide whether Menge is written; the value itself is
            // the computed Quantity.
            if (input.QuantityComponents.Any())
            {
                subItem.Menge = new UnterBeschr.Menge_Field(internalOrder++) { Value = input.Quantity };
            }

            if (!string.IsNullOrWhiteSpace(input.UnitTag))
            {
                subItem.ME = new UnterBeschr.ME_Field(internalOrder++) { Value = input.UnitTag };
            }

            var identifierAsNumber = 0m;
            // decimal.TryParse uses the current culture. An identifier "3" becomes UbNr 3, while
            // "3a" fails to parse and leaves UbNr unset without an error.
            if (!string.IsNullOrWhiteSpace(input.Identifier)
                && decimal.TryParse(input.Identifier, out identifierAsNumber))
            {
                // For subdescriptions in GAEB, only numbers are supported as identifiers
                subItem.UbNr = new UnterBeschr.UbNr_Field(internalOrder++) { Value = identifierAsNumber };
            }

            if (input.AmountToBeEnteredByBidder)
            {
                subItem.FrMenge = new UnterBeschr.FrMenge_Field(internalOrder++) { Value = true };
            }

            return subItem;
        }
    }
}
