/*
 * Shrinks a ProjectDto in place by setting text fields to null on every element that the project's
 * RecursiveElements yields. Positions and their sub-descriptions, note texts and
 * execution-description blocks all follow the same four rules, driven by two OptimizationOptions
 * flags. RemovePlainTextLongTexts clears LongText and RemoveHtmlLongTexts clears HtmlLongText, and
 * each flag also clears the matching short text only while the other flag is off. Elements of
 * other types, such as service-specification groups, are left unchanged.
 */
using Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;
using Dravitia.AVA.IO.Dto.v1.Interfaces;
using System;
using System.Linq;

namespace Dravitia.AVA.IO.Dto.v1
{
    public static class ProjectDtoOptimizationExtensions
    {
        /// <summary>
        /// The project must not be null and neither may optimizationOptions, which is read for
        /// every matching element.
        /// </summary>
        public static void OptimizeForSize(this ProjectDto project, OptimizationOptions optimizationOptions)
        {
            if (project == null)
            {
                throw new ArgumentNullException(nameof(project));
            }

            // The sequence is walked once; the loop changes element properties but never adds or
            // removes elements.
            var allElements = project.RecursiveElements();
            foreach (var element in allElements)
            {
                element.OptimizeElementForSize(optimizationOptions);
            }
        }

        /// <summary>
        /// Example: with only RemovePlainTextLongTexts set, a position loses LongText and ShortText
        /// but keeps both HTML texts; with both flags set, both long texts are cleared while
        /// ShortText and HtmlShortText survive, because each short-text rule needs the other flag
        /// to be off.
        /// </summary>
        private static void OptimizeElementForSize(this IElementDto element, OptimizationOptions optimizationOptions)
        {
            if (element is PositionDto position)
            {
                // When a flag is off, the current value is assigned back, leaving the field as it
                // was.
                position.LongText = optimizationOptions.RemovePlainTextLongTexts
                    ? null
                    : position.LongText;
                position.HtmlLongText = optimizationOptions.RemoveHtmlLongTexts
                    ? null
                    : position.HtmlLongText;
                // The plain-text long-text flag also clears the plain short text, but only while the
                // HTML short text, from which it is derived again, is kept.
                position.ShortText = optimizationOptions.RemovePlainTextLongTexts && !optimizationOptions.RemoveHtmlLongTexts
                    ? null
                    : position.ShortText;
                // Likewise the HTML long-text flag also clears the HTML short text while the plain one
                // is kept.
                position.HtmlShortText = optimizationOptions.RemoveHtmlLongTexts && !optimizationOptions.RemovePlainTextLongTexts
                    ? null
                    : position.HtmlShortText;
                // The null-conditional test skips positions whose SubDescriptions is null or empty
                // without throwing.
                if (position.SubDescriptions?.Any() == true)
                {
                    foreach (var subDescription in position.SubDescriptions)
                    {
                        // Sub-descriptions follow exactly the same four rules as their parent
                        // position.
                        subDescription.LongText = optimizationOptions.RemovePlainTextLongTexts
                            ? null
                            : subDescription.LongText;
                        subDescription.HtmlLongText = optimizationOptions.RemoveHtmlLongTexts
                            ? null
                            : subDescription.HtmlLongText;
                        subDescription.ShortText = optimizationOptions.RemovePlainTextLongTexts && !optimizationOptions.RemoveHtmlLongTexts
                            ? null
                            : subDescription.ShortText;
                        subDescription.HtmlShortText = optimizationOptions.RemoveHtmlLongTexts && !optimizationOptions.RemovePlainTextLongTexts
                            ? null
                            : subDescription.HtmlShortText;
                    }
                }
            }
            else if (element is NoteTextDto note)
            {
                // Note texts get the position rules but have no nested items to walk.
                note.LongText = optimizationOptions.RemovePlainTextLongTexts
                    ? null
                    : note.LongText;
                note.HtmlLongText = optimizationOptions.RemoveHtmlLongTexts
                    ? null
                    : note.HtmlLongText;
                note.ShortText = optimizationOptions.RemovePlainTextLongTexts && !optimizationOptions.RemoveHtmlLongTexts
                    ? null
                    : note.ShortText;
                note.HtmlShortText = optimizationOptions.RemoveHtmlLongTexts && !optimizationOptions.RemovePlainTextLongTexts
                    ? null
                    : note.HtmlShortText;
            }
            else if (element is ExecutionDescriptionDto executionDescription)
            {
                // Only the blocks carry these texts; a null or empty Blocks list leaves the
                // execution description untouched.
                if (executionDescription.Blocks?.Any() == true)
                {
                    foreach (var block in executionDescription.Blocks)
                    {
                        block.LongText = optimizationOptions.RemovePlainTextLongTexts
                            ? null
                            : block.LongText;
                        block.HtmlLongText = optimizationOptions.RemoveHtmlLongTexts
                            ? null
                            : block.HtmlLongText;
                        block.ShortText = optimizationOptions.RemovePlainTextLongTexts && !optimizationOptions.RemoveHtmlLongTexts
                            ? null
                            : block.ShortText;
                        block.HtmlShortText = optimizationOptions.RemoveHtmlLongTexts && !optimizationOptions.RemovePlainTextLongTexts
                            ? null
                            : block.HtmlShortText;
                    }
                }
            }
        }
    }
}
