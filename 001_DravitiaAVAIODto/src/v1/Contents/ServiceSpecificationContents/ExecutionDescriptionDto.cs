using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents
{
    /// <summary>
    /// Exchange format for the <see cref="Dravitia.AVA.Contents.ServiceSpecificationContents.ExecutionDescription"/> type
    /// </summary>
    public class ExecutionDescriptionDto : IElementDto
    {
        /// <summary>
        /// The actual Execution Description content
        /// </summary>
        public List<NoteTextDto> Blocks { get; set; }

        /// <summary>
        /// The Label describes the context in which the execution description is used and is often used in GAEB specifications
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// The identifier is a string containing the numbering of the subdocument like 01.01.01 used in some GAEB specifications
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// The type of this export model, i.e. the type of the equivalent model type in the Ava.NET Library ('Dravitia.AVA'), used in internal mappings
        /// </summary>
        public override string ElementType => nameof(ExecutionDescriptionDto);
    }
}
