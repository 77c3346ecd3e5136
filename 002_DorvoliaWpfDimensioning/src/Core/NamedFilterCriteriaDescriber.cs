/*
 * Maps each named filter criterion to its display text from Glossary.Dimensioning.
 */
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.Enums;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class NamedFilterCriteriaDescriber : INamedFilterCriteriaDescriber
    {
        public string Describe( NamedFilterCriteria criteria )
        {
            switch( criteria )
            {
                case NamedFilterCriteria.VolumeFlow:
                    return Glossary.Dimensioning.VolumeFlow;
                case NamedFilterCriteria.StaticPressureLoss:
                    return Glossary.Dimensioning.StaticPressureLoss;
                case NamedFilterCriteria.StaticPressureLossMin:
                    return Glossary.Dimensioning.StaticPressureLossMin;
                case NamedFilterCriteria.StaticPressureLossMax:
                    return Glossary.Dimensioning.StaticPressureLossMax;
                default:
                    // Any other enum value gets the generic unknown-parameter text instead of an
                    // exception.
                    return Glossary.Dimensioning.UnknownParameter;
            }
        }
    }
}
