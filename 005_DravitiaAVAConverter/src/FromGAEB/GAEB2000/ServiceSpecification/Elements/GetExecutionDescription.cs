/*
 * Converts a GAEB 2000 execution description into an ExecutionDescription with a label, an
 * optional identifier and one block per meaningful Beschreibung entry. Each block is read into its
 * own NoteText by GetBeschreibung, and empty ones are dropped. Plugin hooks run before and after
 * the conversion.
 */
using Dravitia.AVA.Converter.FromGAEB.GAEB2000.ReadSpecificGAEB2000Element;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.TextConverter;
using System;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB2000.ServiceSpecification.Elements
{
    internal class GetExecutionDescription
    {
        private readonly AusfBeschr_Element _gaeb2000ExecDescr;
        private readonly IRtfImageConverter _imageConverter;
        /// <summary>
        /// The source element is required; the image converter is optional and passed on to every
        /// GetBeschreibung call.
        /// </summary>
        internal GetExecutionDescription(AusfBeschr_Element givenGaeb2000ExecDescr, IRtfImageConverter imageConverter = null)
        {
            if (givenGaeb2000ExecDescr == null)
            {
                throw new ArgumentNullException();
            }
            _gaeb2000ExecDescr = givenGaeb2000ExecDescr;
            _imageConverter = imageConverter;
        }

        internal Contents.ServiceSpecificationContents.ExecutionDescription Get(IConverterPlugin importPlugin)
        {
            var returnExecutionDescription = new Contents.ServiceSpecificationContents.ExecutionDescription();

            importPlugin?.HandleExecutionDescriptionStart(returnExecutionDescription, _gaeb2000ExecDescr);

            returnExecutionDescription.Label = _gaeb2000ExecDescr.AusfBez;
            if (_gaeb2000ExecDescr.AusfNr != null)
            {
                // Identifier stays unset when AusfNr is missing.
                returnExecutionDescription.Identifier = _gaeb2000ExecDescr.AusfNr.ToString();
            }
            if (_gaeb2000ExecDescr.Beschreibung != null && _gaeb2000ExecDescr.Beschreibung.Count > 0)
            {
                for (int i = 0; i < _gaeb2000ExecDescr.Beschreibung.Count; i++)
                {
                    var description = GetBlock(i);
                    if (description != null)
                    {
                        // A block is kept if it has any non-blank text or an addition type other
                        // than None, so a block carrying only an addition marker survives while a
                        // fully empty one is dropped.
                        if (!string.IsNullOrWhiteSpace(description.ShortText)
                            || !string.IsNullOrWhiteSpace(description.LongText)
                            || description.AdditionType != Contents.ServiceSpecificationContents.AdditionType.None)
                        {
                            returnExecutionDescription.Blocks.Add(description);
                        }
                    }
                }
            }

            importPlugin?.HandleExecutionDescriptionEnd(returnExecutionDescription, _gaeb2000ExecDescr);

            return returnExecutionDescription;
        }

        /// <summary>
        /// A fresh NoteText per index keeps blocks from sharing state; index must lie within
        /// Beschreibung.
        /// </summary>
        private Contents.ServiceSpecificationContents.NoteText GetBlock(int index)
        {
            var returnDescriptionBase = new Contents.ServiceSpecificationContents.NoteText();
            new GetBeschreibung(_gaeb2000ExecDescr.Beschreibung[index], _imageConverter).GetDescription(returnDescriptionBase);
            return returnDescriptionBase;
        }
    }
}
