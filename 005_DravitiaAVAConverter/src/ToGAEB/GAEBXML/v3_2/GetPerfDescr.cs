/*
 * Maps an execution description onto a GAEB XML 3.2 performance-description element. Each text
 * block becomes a description entry, and the label, addendum number and identifier are copied
 * across. An optional plugin is called once before the blocks are read and once after every field
 * is set, so it can read or change the finished element. The result is dropped (null) when
 * ShouldSerializeAny finds nothing that would be written.
 */
using System.Linq;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2
{
    internal static class GetPerfDescr
    {
        /// <summary>
        /// Returns <c>null</c> if <paramref name="input"/> is null
        /// </summary>
        public static tgPerfDescr Get(ExecutionDescription input, IConverterPlugin exportPlugin = null, GAEBExportOptions gaebExportOptions = null)
        {
            // A null description gives null rather than an exception, so callers can pass an
            // optional description straight through.
            if (input == null)
            {
                return null;
            }
            if (gaebExportOptions == null)
            {
                // Default options are created so the option lookups below never dereference null.
                gaebExportOptions = new GAEBExportOptions();
            }

            var returnObject = new tgPerfDescr();
            exportPlugin?.HandleExecutionDescriptionStart(input, returnObject);

            foreach (var noteText in input.Blocks)
            {
                var description = GetDescription.Get(noteText, gaebExportOptions);

                if (description != null)
                {
                    // The list is created lazily, so an element with no usable blocks keeps
                    // Description null and fails the Description?.Count check in
                    // ShouldSerializeAny.
                    if (returnObject.Description == null)
                    {
                        returnObject.Description = new System.Collections.Generic.List<tgDescription>();
                    }
                    returnObject.Description.Add(new tgDescription
                    {
                        Item1 = description
                    });

                    // The reference is attached to the entry just added, which keeps each block
                    // paired with its reference; blocks whose description is null contribute
                    // neither.
                    var standardReference = GetDescription.GetStandardReference(noteText);

                    if (standardReference != null)
                    {
                        returnObject.Description.Last().Item = standardReference;
                    }
                }
            }

            returnObject.ID = input.GetGaebXmlId();

            if (!string.IsNullOrWhiteSpace(input.Label))
            {
                returnObject.PerfLbl = input.Label;
            }
            else
            {
                // With the option set, a missing or whitespace label becomes a single space so
                // that a PerfLbl value is still present.
                if (gaebExportOptions.GaebxmlV32Options.ForceExecutionPerfLblOutput)
                {
                    returnObject.PerfLbl = " ";
                }
            }

            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnObject.CONo = input.AddendumNumber;
            }

            returnObject.PerfNo = input.Identifier;

            // The end hook runs before the emptiness check, so anything the plugin adds counts
            // toward keeping the element.
            exportPlugin?.HandleExecutionDescriptionEnd(input, returnObject);

            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        public static bool ShouldSerializeAny(this tgPerfDescr input)
        {
            // The element is kept if there is at least one description entry or the serialize
            // checks report a label or number; ID and CONo are not considered, so an element
            // carrying only those is discarded.
            return input.Description?.Count > 0
                || input.ShouldSerializePerfLbl()
                || input.ShouldSerializePerfNo();
        }
    }
}
