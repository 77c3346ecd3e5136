using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.GAEB;

namespace Dravitia.AVA.Converter
{
    /// <summary>
    /// A plugin that the library's caller hands in to follow and adjust a conversion. The converter
    /// calls each pair of methods around the element it is converting: the AVA element first, then
    /// the GAEB object it is read from or written to (null-guarded, so a caller may pass none).
    /// </summary>
    public interface IConverterPlugin
    {
        void HandleConversionStart(Project project, GAEB_File gaebFile);

        void HandleConversionEnd(Project project, GAEB_File gaebFile);

        void HandlePositionStart(Position position, object gaebElement);

        void HandlePositionEnd(Position position, object gaebElement);

        void HandleGroupStart(ServiceSpecificationGroup group, object gaebElement);

        void HandleGroupEnd(ServiceSpecificationGroup group, object gaebElement);

        void HandleNoteTextStart(NoteText noteText, object gaebElement);

        void HandleNoteTextEnd(NoteText noteText, object gaebElement);

        void HandleExecutionDescriptionStart(ExecutionDescription executionDescription, object gaebElement);

        void HandleExecutionDescriptionEnd(ExecutionDescription executionDescription, object gaebElement);

        void HandleRebuildItemNumberSchemaStart(Project project);

        void HandleRebuildItemNumberSchemaEnd(Project project);
    }
}
