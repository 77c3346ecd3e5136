/*
 * Turns an execution description into a GAEB XML performance description. Each text block becomes
 * one description entry, followed by the ID, label, addendum number and identifier. The plugin
 * hooks run before and after filling, and null is returned when nothing serializable remains.
 */
using Dravitia.AVA.Converter.Utilities.GAEBXML;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using System;
using System.Linq;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3
{
    internal static class GetPerfDescr
    {
        /// <summary>
        /// Returns a new <see cref="tgPerfDescr"/> element for GAEB XML
        /// </summary>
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

            var output = new tgPerfDescr();

            exportPlugin?.HandleExecutionDescriptionStart(input, output);

            // A block without basic text adds no entry, and its standard reference is dropped with
            // it. Otherwise the reference goes on the entry that was just added, which Last()
            // returns.
            foreach (var block in input.Blocks)
            {
                var basicText = GetDescription.Get(block, gaebExportOptions);
                if (basicText != null)
                {
                    // Created on first use, so the list stays null when no block has text.
                    output.Description ??= new System.Collections.Generic.List<tgDescription>();
                    output.Description.Add(new tgDescription
                    {
                        Item1 = basicText
                    });

                    var stdRef = GetDescription.GetStandardReference(block);
                    if (stdRef != null)
                    {
                        output.Description.Last().Item = stdRef;
                    }
                }
            }

            output.ID = input.GetGaebXmlId();

            if (!string.IsNullOrWhiteSpace(input.Label))
            {
                output.PerfLbl = input.Label;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceExecutionPerfLblOutput)
            {
                // We need to make sure there's a "PerfLbl" element, otherwise it won't be
                // fetchable for a GAEB reader.
                output.PerfLbl = " ";
            }

            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                output.CONo = input.AddendumNumber;
            }

            // Assigned without a check, so a null identifier is passed through unchanged.
            output.PerfNo = input.Identifier;

            exportPlugin?.HandleExecutionDescriptionEnd(input, output);

            return output.ShouldSerializeAny()
                ? output
                : null;
        }

        /// <summary>
        /// Description counts only when it has at least one entry. The label and number use the
        /// schema's own serialization checks.
        /// </summary>
        public static bool ShouldSerializeAny(this tgPerfDescr input)
        {
            return (input.Description != null && input.Description.Count > 0)
                   || input.ShouldSerializePerfLbl()
                   || input.ShouldSerializePerfNo();
        }
    }
}
