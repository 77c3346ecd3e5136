/*
 * Holds one GAEB 90 position classification as two kind letters and a type letter. The constructor
 * runs the validator first, so each part is a single allowed letter before it is stored
 * upper-cased. ToString joins the three parts into a code such as "ANL", and Isvalid checks that
 * code against a fixed list of permitted combinations.
 */
using System.Linq;

namespace Dravitia.AVA.Converter.Utilities.GAEB90
{
    public class Gaeb90PositionClassification
    {
        public Gaeb90PositionClassification(string positionKindOne, string positionKindTwo, string positionType)
        {
            Gaeb90PositionClassificationValidator.ThrowIfInvalidPositionClassification(positionKindOne, positionKindTwo, positionType);

            PositionKindOne = positionKindOne.ToUpper();
            PositionKindTwo = positionKindTwo.ToUpper();
            PositionType = positionType.ToUpper();
        }

        public string PositionKindOne { get; }

        public string PositionKindTwo { get; }

        public string PositionType { get; }

        public bool Isvalid()
        {
            var validGaeb90PositionClassifications = new[]
            {
                "NNN",
                "NNL",
                "NEN",
                "NEL",
                "NMN",
                "NML",
                "ANN",
                "ANL",
                "GNN",
                "GNL",
                "AEN",
                "AEL",
                "GMN",
                "GML",
                "SNN",
                "SNL"
            };
            // The validator checks each letter on its own, so this catches mixes it lets through.
            // For example, "S" + "E" + "N" gives "SEN", which is not in the list, so the result is
            // false.
            return validGaeb90PositionClassifications.Contains(this.ToString());
        }

        public override string ToString()
        {
            return PositionKindOne + PositionKindTwo + PositionType;
        }
    }
}
