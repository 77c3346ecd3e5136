/*
 * Produces the ID string written for an element or a service specification in GAEB XML output. It
 * uses the stored GaebXmlId when that is not null, empty or whitespace, and otherwise "ID_"
 * followed by the Id, so Id 42 with no stored ID yields "ID_42". Both overloads throw on null.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Interfaces;
using System;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML
{
    public static class GaebXmlIdExtensions
    {
        public static string GetGaebXmlId(this IElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException(nameof(element));
            }

            return !string.IsNullOrWhiteSpace(element.GaebXmlId)
                ? element.GaebXmlId
                : $"ID_{element.Id}";
        }

        public static string GetGaebXmlId(this ServiceSpecification serviceSpecification)
        {
            if (serviceSpecification == null)
            {
                throw new ArgumentNullException(nameof(serviceSpecification));
            }

            return !string.IsNullOrWhiteSpace(serviceSpecification.GaebXmlId)
                    ? serviceSpecification.GaebXmlId
                    : $"ID_{serviceSpecification.Id}";
        }
    }
}
