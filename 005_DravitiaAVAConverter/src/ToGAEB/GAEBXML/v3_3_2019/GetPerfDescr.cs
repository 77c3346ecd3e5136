/*
 * Converts an execution description into a GAEB XML 3.3 performance description. Each block with
 * long text adds one description entry, and a standard reference found for that block is attached
 * to the same entry. Blocks without long text are skipped, even if they have a standard reference.
 * The plugin hooks run around the conversion. The result is null when the element has no
 * description, label or number to serialize.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB;
using System;
using System.Linq;
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019
{
    internal static class GetPerfDescr
    {
        public static tgPerfDescr Get(ExecutionDescription input, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            if (input == null)
            {
                return null;
            }

            if (gaebExportOptions == null)
            {
                gaebExportOptions = new GAEBExportOptions();
            }
            var returnValue = new tgPerfDescr();

            // Ausf
            exportPlugin?.HandleExecutionDescriptionStart(input, returnValue);

            // Blocks
            foreach (var block in input.Blocks)
            {
                // Block order is kept, so the description entries follow the order of the blocks.
                var longText = GetDescription.Get(block, gaebExportOptions);
                if (longText != null)
                {
                    // The list is created with the first block that has text, so an element
                    // without text keeps a null list.
                    returnValue.Description ??= new System.Collections.Generic.List<tgDescription>();
                    returnValue.Description.Add(new tgDescription() { Item1 = longText });

                    var standardReference = GetDescription.GetStandardReference(block);
                    if (standardReference != null)
                    {
                        // Last() is the entry just added for this block, so the reference stays
                        // paired with its own text.
                        returnValue.Description.Last().Item = standardReference;
                    }
                }
            }

            // GUID and ID are always set, but they do not count in the emptiness check below.
            returnValue.GUID = input.Id.ToString();
            returnValue.ID = input.GetGaebXmlId();

            // Label
            if (!string.IsNullOrWhiteSpace(input.Label))
            {
                // A blank label is written as a single space only when the option forces output.
                // Otherwise PerfLbl stays unset.
                returnValue.PerfLbl = input.Label;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceExecutionPerfLblOutput)
            {
                // Ausf@PerfLbl is required in GAEBXML export
                returnValue.PerfLbl = " ";
            }

            // Addendum No
            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnValue.CONo = input.AddendumNumber;
            }

            // PerfNo
            returnValue.PerfNo = input.Identifier;


            // Post-conversion vendor specific modifications
            exportPlugin?.HandleExecutionDescriptionEnd(input, returnValue);

            // The end hook has already run, so anything the plugin added counts in this check.
            if (!returnValue.ShouldSerializeAny())
            {
                return null;
            }

            return returnValue;
        }

        public static bool ShouldSerializeAny(this tgPerfDescr input)
        {
            // A null Description list compares as false here, so it counts the same as an empty
            // one.
            return (input.Description?.Count > 0) ||
                    input.ShouldSerializePerfLbl() ||
                    input.ShouldSerializePerfNo();
        }
    }
}
