/*
 * Converts a service specification group into a GAEB 90 batch. The plugin's group start and end
 * hooks run around the work. Prices are copied only when the export options include them. The
 * label and a two-character id come from the group. Each child element is converted through
 * GetElements, and textAdditionMarker is passed by reference so the numbering continues across
 * groups and elements.
 */
using System;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;
using ExecutionDescription = Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription;
using NoteText = Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal static class GetBatch
    {
        public static Batch Get(ServiceSpecificationGroup input, ServiceSpecification baseServSpec, ref int textAdditionMarker, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new Batch();
            if (exportPlugin != null)
            {
                exportPlugin.HandleGroupStart(input, returnObject);
            }
            if (gaebExportOptions.IncludePrices)
            {
                if(input.DeductionFactor != 0)
                {
                    // The batch stores the complement of the group's factor, so 0.05 becomes 0.95.
                    // A zero factor leaves the batch value unset.
                    returnObject.DeductionFactor = decimal.One - input.DeductionFactor;
                }
                // The total is capped in magnitude to fit the 9999999999.99 field.
                returnObject.TotalNetSum = input.TotalPrice.WithMaxAbsoluteValue(9999999999.99m);
            }
            returnObject.Label = input.ShortText?.WithMaxLength(40);

            // Leading zeros are stripped, the text is cut to two characters and left-padded with
            // zeros, so "007" becomes "07" and "0" becomes "00". The result is null when there is
            // no item number or identifier.
            returnObject.Id = input.ItemNumber?.Identifiers?.LastOrDefault()?.TrimStart('0').WithMaxLength(2).PadLeft(2, '0');
            AddElementsToBatch(returnObject, input, baseServSpec, ref textAdditionMarker, elementCacheHelper, exportPlugin, gaebExportOptions);
            if (exportPlugin != null)
            {
                exportPlugin.HandleGroupEnd(input, returnObject);
            }
            return returnObject;
        }

        private static void AddElementsToBatch(Batch returnObject, ServiceSpecificationGroup input, ServiceSpecification baseServSpec, ref int textAdditionMarker, ElementCacheHelper elementCacheHelper, IConverterPlugin exportPlugin, GAEBExportOptions gaebExportOptions)
        {
            // The list is created only for a group that has elements, so an empty group leaves
            // Elements null.
            if (input.Elements?.Any() == true && returnObject.Elements == null)
            {
                returnObject.Elements = new System.Collections.Generic.List<GAEB90_File_Element>();
            }
            if (input.Elements != null)
            {
                foreach (var element in input.Elements)
                {
                    // Without descriptions, note texts and execution descriptions that carry no
                    // addition are skipped. An execution description with an empty block list
                    // counts as having no addition, because All is true for an empty list.
                    if (!gaebExportOptions.IncludeDescription)
                    {
                        if (element is NoteText nt && nt.AdditionType == AdditionType.None)
                        {
                            continue;
                        }
                        if (element is ExecutionDescription es && es.Blocks.All(block => block.AdditionType == AdditionType.None))
                        {
                            continue;
                        }
                    }
                    returnObject.Elements.Add(GetElements.GetSingleElement(element, baseServSpec, ref textAdditionMarker, false, elementCacheHelper, exportPlugin, gaebExportOptions));
                }
            }
        }
    }
}
