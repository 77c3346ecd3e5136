/*
 * Strips unprintable characters from the text properties of a project in place. This covers
 * project information, schema tier names, each service specification's name and description, and
 * every nested element. RecursiveElements supplies the elements and CleanElement dispatches them
 * by runtime type to a per-type cleaner. Each property is reassigned with the result of
 * WithoutUnprintableCharacters.
 */
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Interfaces;
using static Dravitia.StringExtensions;

namespace Dravitia.AVA.Converter.Utilities
{
    public static class ProjectCleaningExtensions
    {
        public static void RemoveUnprintableCharactersFromStringProperties(this Project project)
        {
            // ProjectInformation is dereferenced without a check, so a project without it throws
            // NullReferenceException here.
            project.ProjectInformation.Name = project.ProjectInformation.Name.WithoutUnprintableCharacters();
            project.ProjectInformation.Description = project.ProjectInformation.Description.WithoutUnprintableCharacters();
            project.ProjectInformation.DescriptionShort = project.ProjectInformation.DescriptionShort.WithoutUnprintableCharacters();
            project.ProjectInformation.CurrencyLong = project.ProjectInformation.CurrencyLong.WithoutUnprintableCharacters();
            project.ProjectInformation.CurrencyShort = project.ProjectInformation.CurrencyShort.WithoutUnprintableCharacters();
            // The item number schema is optional, so tier names are cleaned only when a schema
            // exists.
            if (project.ProjectInformation.ItemNumberSchema != null)
            {
                foreach (var itemNumberSchemaTier in project.ProjectInformation.ItemNumberSchema.Tiers)
                {
                    itemNumberSchemaTier.TierName = itemNumberSchemaTier.TierName.WithoutUnprintableCharacters();
                }
            }

            foreach (var serviceSpecification in project.ServiceSpecifications)
            {
                serviceSpecification.Name = serviceSpecification.Name.WithoutUnprintableCharacters();
                serviceSpecification.Description = serviceSpecification.Description.WithoutUnprintableCharacters();

                // RecursiveElements yields nested elements as well, so positions and notes inside
                // groups are reached without separate recursion here.
                foreach (var element in serviceSpecification.RecursiveElements())
                {
                    CleanElement(element);
                }
            }
        }

        private static void CleanElement(IElement element)
        {
            // Only these four element types are cleaned. Any other element type matches no case
            // and is left unchanged.
            switch (element)
            {
                case Position position:
                    CleanPosition(position);
                    break;
                case NoteText noteText:
                    CleanNoteText(noteText);
                    break;
                case ServiceSpecificationGroup group:
                    CleanServiceSpecificationGroup(group);
                    break;
                case ExecutionDescription execDescr:
                    CleanExecutionDescription(execDescr);
                    break;
            }
        }

        private static void CleanPosition(Position position)
        {
            position.ShortText = position.ShortText.WithoutUnprintableCharacters();
            position.HtmlLongText = position.HtmlLongText.WithoutUnprintableCharacters();
            // Subdescriptions are not covered by the top-level walk, so their identifier, long
            // text and short text are cleaned here together with the position's own texts.
            foreach (var subDescription in position.SubDescriptions)
            {
                subDescription.Identifier = subDescription.Identifier.WithoutUnprintableCharacters();
                subDescription.HtmlLongText = subDescription.HtmlLongText.WithoutUnprintableCharacters();
                subDescription.ShortText = subDescription.ShortText.WithoutUnprintableCharacters();
            }
        }

        private static void CleanNoteText(NoteText noteText)
        {
            noteText.ShortText = noteText.ShortText.WithoutUnprintableCharacters();
            noteText.HtmlLongText = noteText.HtmlLongText.WithoutUnprintableCharacters();
            noteText.Identifier = noteText.Identifier.WithoutUnprintableCharacters();
        }

        private static void CleanServiceSpecificationGroup(ServiceSpecificationGroup group)
        {
            // Only the group's short text is cleaned. Its children are visited separately by the
            // recursive walk.
            group.ShortText = group.ShortText.WithoutUnprintableCharacters();
        }

        private static void CleanExecutionDescription(ExecutionDescription execDescr)
        {
            execDescr.Identifier = execDescr.Identifier.WithoutUnprintableCharacters();
            execDescr.Label = execDescr.Label.WithoutUnprintableCharacters();
            // Each block is cleaned with the same note-text routine, so its short text, long text
            // and identifier are all treated like a standalone note text.
            foreach (var block in execDescr.Blocks)
            {
                CleanNoteText(block);
            }
        }
    }
}
