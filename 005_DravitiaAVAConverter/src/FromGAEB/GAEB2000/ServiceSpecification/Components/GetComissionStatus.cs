/*
 * Maps the GAEB 2000 commission field of a group onto the converter's commission status, accepting
 * only the letters B and Z.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.LVBereich;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Components
{
    internal static class GetComissionStatus
    {
        internal static ComissionStatus Get(Beauftragt_Field givenGaeb2000LvBereichField)
        {
            // A missing field means no status was given, so Undefined is returned instead of
            // failing.
            if (givenGaeb2000LvBereichField == null)
            {
                return ComissionStatus.Undefined;
            }
            if (givenGaeb2000LvBereichField.Value != null)
            {
                switch (givenGaeb2000LvBereichField.Value.Value)
                {
                    case Beauftragt_Field.EnumerationItems._B:
                        return ComissionStatus.Commissioned;
                    case Beauftragt_Field.EnumerationItems._Z:
                        return ComissionStatus.Postponed;
                    default:
                        break;
                }
            }
            // Reached when the field exists but has no value, or has a letter other than B or Z;
            // the exception goes to the caller instead of a default status.
            throw new NotImplementedException("GAEB 2000 comission status not recognized and supported.");
        }
    }
}
