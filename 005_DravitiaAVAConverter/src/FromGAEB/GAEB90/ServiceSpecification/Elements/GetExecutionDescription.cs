/*
 * Converts a GAEB90 execution description into the target model. The identifier and label are
 * trimmed, and each source block becomes a note text filled by GetIDescription and then given a
 * standardized description reference. Blocks that end up with no addition type, no long or short
 * text and no standardized description are dropped, so the result can hold fewer blocks than the
 * source. Plugin hooks wrap the conversion, and the end hook sees the finished block list.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.GAEB.GAEB90.GAEB;
using Dravitia.GAEB.GAEB90.GAEB.ExecDescription;
using NoteText = Dravitia.AVA.Contents.ServiceSpecificationContents.NoteText;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    internal static class GetExecutionDescription
    {
        public static Contents.ServiceSpecificationContents.ExecutionDescription Get(Dravitia.GAEB.GAEB90.GAEB.ExecutionDescription gaeb90ExecutionDescription, IConverterPlugin importPlugin)
        {
            var returnExecDescription = new Contents.ServiceSpecificationContents.ExecutionDescription();

            importPlugin?.HandleExecutionDescriptionStart(returnExecDescription, gaeb90ExecutionDescription);

            // A null identifier or label stays null because of the null-conditional Trim.
            returnExecDescription.Identifier = gaeb90ExecutionDescription.IDofExecDescription?.Trim();
            returnExecDescription.Label = gaeb90ExecutionDescription.Label?.Trim();
            // A null or empty block list leaves the result without blocks, but the description is
            // still returned, not null.
            if (gaeb90ExecutionDescription.Blocks != null && gaeb90ExecutionDescription.Blocks.Count > 0)
            {
                foreach (ExecDescriptionBlock currentExecDescrBlock in gaeb90ExecutionDescription.Blocks)
                {
                    var convertedNoteText = new NoteText();
                    new GetIDescription(convertedNoteText, currentExecDescrBlock).Get();
                    ReadStandardizedDescription(currentExecDescrBlock, convertedNoteText);
                    // A block is kept as soon as any one of these four carries content.
                    if (convertedNoteText.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None
                        || !string.IsNullOrWhiteSpace(convertedNoteText.LongText)
                        || !string.IsNullOrWhiteSpace(convertedNoteText.ShortText)
                        || convertedNoteText.StandardizedDescription != null)
                    {
                        returnExecDescription.Blocks.Add(convertedNoteText);
                    }
                }
            }

            importPlugin?.HandleExecutionDescriptionEnd(returnExecDescription, gaeb90ExecutionDescription);

            return returnExecDescription;
        }

        /// <summary>
        /// Uses the same mapping as GetNoteText.ReadStandardizedDescription, applied to an
        /// execution description block. A non-blank Stlnr becomes the standard reference.
        /// </summary>
        private static void ReadStandardizedDescription(ExecDescriptionBlock gaeb90Position, Contents.ServiceSpecificationContents.NoteText tempPosition)
        {
            if (!string.IsNullOrWhiteSpace(gaeb90Position.Stlnr))
            {
                tempPosition.StandardizedDescription = new Contents.StandardizedDescription
                {
                    StandardReference = gaeb90Position.Stlnr
                };
                // Only StLB and STLK are mapped. Any other text system type keeps the reference
                // but leaves its type at the default.
                switch (gaeb90Position.TextSystemType)
                {
                    case TextSystemType.StLB:
                        {
                            tempPosition.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLB;
                            break;
                        }
                    case TextSystemType.STLK:
                        {
                            tempPosition.StandardizedDescription.StandardReferenceType = Contents.StandardReferenceType.StLK;
                            break;
                        }
                }
            }
        }
    }
}
