/*
 * Converts between a Position and its three-letter GAEB 90 classification, in both directions.
 * GetGaeb90PositionClassification derives the letters from the position's type, price type,
 * service type and subdescriptions. It can also look at a parent container to find other positions
 * that point at this one. SetFromGaeb90PositionType goes the other way: it writes the position's
 * properties from the letters, after the shared validator has rejected any letter outside the GAEB
 * 90 set.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using System;
using System.Linq;
using static Dravitia.StringExtensions;

namespace Dravitia.AVA.Converter.Utilities.GAEB90
{
    public static class Gaeb90PositionClassificationHelper
    {
        public static Gaeb90PositionClassification GetGaeb90PositionClassification(this Position position, ElementContainerBase parentContainer = null)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            // Every letter starts as "N" and is overwritten only when a check below matches. The
            // first letter's checks run in order G, then A, then S, so a later match replaces an
            // earlier one.
            var gapPositionIdentifierOne = "N";
            var gapPositionIdentifierTwo = "N";
            var gapPositionIdentifierThree = "N";

            // Check if another position is an alternative to this one
            if (parentContainer != null)
            {
                // Searches the whole container tree, not just direct children. Any position whose
                // AlternativeTo equals this Id makes this one a base position and gives it "G".
                if (parentContainer.RecursiveElements()
                    .OfType<Position>()
                    .Any(p => p.AlternativeTo == position.Id))
                {
                    gapPositionIdentifierOne = "G";
                }
            }

            // Check if we're an E (custom) or M position
            if (position.PriceType == PriceType.WithoutTotal
                && (position.PositionType == PositionType.Optional
                    || (position.PositionType != PositionType.Alternative && position.AlternativeTo == null)))
            {
                // "E" needs WithoutTotal and either Optional, or a position that is neither
                // Alternative nor linked through AlternativeTo. So an Alternative position without
                // totals keeps "N" here.
                gapPositionIdentifierTwo = "E";
            }
            else if (position.PositionType == PositionType.Optional)
            {
                gapPositionIdentifierTwo = "M";
            }

            // Check if we're an alternative
            if (position.PositionType == PositionType.Alternative || position.AlternativeTo != null)
            {
                // This replaces a "G" set above. A position that is both an alternative and the
                // target of another alternative reports "A".
                gapPositionIdentifierOne = "A";
            }

            // Check if we're an S ("Service") position
            if (position.ServiceType == ServiceType.HourlyPaidWork)
            {
                // Hourly-paid work wins over every other first letter, so an alternative hourly
                // position yields "S".
                gapPositionIdentifierOne = "S";
            }

            // If this position uses Long texts, mark it accordingly
            if (position.SubDescriptions.Any())
            {
                // Any subdescription at all marks the position as long-text ("L"); with none it
                // stays "N".
                gapPositionIdentifierThree = "L";
            }

            return new Gaeb90PositionClassification(gapPositionIdentifierOne, gapPositionIdentifierTwo, gapPositionIdentifierThree);
        }

        public static void SetFromGaeb90PositionType(this Position position, string positionKindOne, string positionKindTwo, string positionType)
        {
            ThrowIfInvalidArguments(position, positionKindOne, positionKindTwo, positionType);

            // The validator compares letters case-insensitively, so lowering here lets mixed-case
            // input reach the lowercase cases.
            switch (positionKindOne.ToLower())
            {
                case "a":
                    position.PositionType = PositionType.Alternative;
                    position.PriceType = PriceType.WithoutTotal;
                    break;
                case "s":
                    position.ServiceType = ServiceType.HourlyPaidWork;
                    break;
                case "n": // Normal is the default type
                    break;
                case "g": // Alternative to custom is handled in the extension for list of project settings
                    break;
            }

            // This runs after the first switch and can overwrite PositionType. For example,
            // "A","E" first sets Alternative with WithoutTotal, then ends as Optional with
            // WithoutTotal.
            switch (positionKindTwo.ToLower())
            {
                case "e":
                    position.PositionType = PositionType.Optional;
                    position.PriceType = PriceType.WithoutTotal;
                    break;
                case "m":
                    position.PositionType = PositionType.Optional;
                    position.PriceType = PriceType.WithTotal;
                    break;
                case "n":
                    // Normal is the default type
                    break;
            }

            // The type letter changes nothing on the position; both cases only document where that
            // information lives.
            switch (positionType.ToLower())
            {
                case "n":
                    // Description is set from the short text -> gets converted to Html
                    break;
                case "l":
                    // This information is stored in the LongText
                    break;
            }
        }

        private static void ThrowIfInvalidArguments(Position position, string positionKindOne, string positionKindTwo, string positionType)
        {
            if (position == null)
            {
                throw new ArgumentNullException(nameof(position));
            }

            Gaeb90PositionClassificationValidator.ThrowIfInvalidPositionClassification(positionKindOne, positionKindTwo, positionType);
        }
    }
}
