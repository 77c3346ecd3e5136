/*
 * A data-transfer shape for a note text: opening and closing flags, plain and HTML short and long
 * texts, identifiers, and nested standardized-description and Oenorm property objects.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System.ComponentModel;
using Riok.Mapperly.Abstractions;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    public class NoteTextDto : IElementDto
    {
        public bool IsOpeningText { get; set; }
        public bool IsClosingText { get; set; }
        public string ShortText { get; set; }
        public string HtmlShortText { get; set; }
        public AdditionTypeDto AdditionType { get; set; }
        public string LongText { get; set; }
        public string HtmlLongText { get; set; }
        public string Identifier { get; set; }
        public StandardizedDescriptionDto StandardizedDescription { get; set; }
        /// <summary>
        /// Get-only and set to the class name when the object is created, so every instance reports
        /// the same fixed value.
        /// </summary>
        public override string ElementType { get; } = nameof(NoteTextDto);
        public string DescriptionId { get; set; }
        public OenormNoteTextPropertiesDto OenormNoteTextProperties { get; set; }
        /// <summary>
        /// ReadOnly(true) only marks this as read-only for component-model tooling; the public
        /// setter can still be called.
        /// </summary>
        [ReadOnly(true)]
        public bool HasBidderCommentInHtmlLongText { get; set; }
    }
}
