/*
 * Converts an execution description into a GAEB XML performance description. Each block becomes
 * its own description entry, holding text and an optional standard reference, and the ID, label,
 * addendum number and identifier follow. The export plugin brackets the conversion with start and
 * end calls. A null input gives null, as does a result with no description, label or number to
 * write.
 */
using System.Collections.Generic;
using System.Linq;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_1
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

            var returnObject = new tgPerfDescr();
            exportPlugin?.HandleExecutionDescriptionStart(input, returnObject);

            foreach (var ausfuehrungsDescriptionBlock in input.Blocks)
            {
                var description = GetDescription.Get(ausfuehrungsDescriptionBlock, gaebExportOptions);
                // Blocks whose text converts to null are dropped, and their standard reference is
                // then not written either.
                if (description != null)
                {
                    returnObject.Description ??= new List<tgDescription>();
                    returnObject.Description.Add(new tgDescription
                    {
                        Item1 = description
                    });
                    var stdRefExists = GetDescription.GetStandardReference(ausfuehrungsDescriptionBlock);
                    if (stdRefExists != null)
                    {
                        // Last() is the entry just added for this block.
                        returnObject.Description.Last().Item = stdRefExists;
                    }
                }
            }

            returnObject.ID = input.GetGaebXmlId();

            if (!string.IsNullOrWhiteSpace(input.Label))
            {
                returnObject.PerfLbl = input.Label;
            }
            else if (gaebExportOptions.GaebxmlV32Options.ForceExecutionPerfLblOutput)
            {
                // With the option set, a blank label is replaced by a single space instead of
                // being left unset.
                returnObject.PerfLbl = " ";
            }

            if (!string.IsNullOrWhiteSpace(input.AddendumNumber))
            {
                returnObject.CONo = input.AddendumNumber;
            }
            returnObject.PerfNo = input.Identifier;

            exportPlugin?.HandleExecutionDescriptionEnd(input, returnObject);

            // The object is kept only if it has a description entry, or if its label or number
            // would be serialized.
            return returnObject.ShouldSerializeAny()
               ? returnObject
               : null;
        }

        public static bool ShouldSerializeAny(this tgPerfDescr input)
            => (input.Description != null && input.Description.Count > 0)
                || input.ShouldSerializePerfLbl()
                || input.ShouldSerializePerfNo();
    }
}
