using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB.GAEB2000.GAEB;
using System;
using System.Linq;

namespace Dravitia.GAEB.Validation.GAEB2000
{
    /// <summary>
    /// Checks a read GAEB 2000 file with the elements' and fields' own <see cref="GAEB_Root.Valid"/>:
    /// each invalid field, and each element whose contents are missing or out of order while
    /// all of them are valid, is a <see cref="GaebObjectValidationCheckError"/> with its path.
    /// </summary>
    internal static class Gaeb2000Validator
    {
        /// <summary>
        /// Validates the elements and fields of the file
        /// </summary>
        public static GaebSchemaValidationResult ValidateGaeb2000File(GAEB_File_2000 gaebFile)
        {
            if (gaebFile == null)
            {
                throw new ArgumentNullException(nameof(gaebFile));
            }

            var result = new GaebSchemaValidationResult();
            if (gaebFile.GAEB == null)
            {
                result.Errors.Add(new GaebValidationCriticalError { ResultMessage = "The file has no GAEB element." });
                return result;
            }

            if (!gaebFile.GAEB.Valid())
            {
                AddErrors(gaebFile.GAEB, gaebFile.GAEB.GetName(), result);
            }

            return result;
        }

        /// <summary>
        /// Descends into the invalid contents of an invalid object; the object itself is reported
        /// only where none of its contents is invalid.
        /// </summary>
        private static void AddErrors(GAEB_Root invalidObject, string path, GaebSchemaValidationResult result)
        {
            if (!(invalidObject is GAEB_Element_Root element))
            {
                // The reader keeps no value it rejects, so a field read from a file shows none.
                var value = invalidObject.ToString();
                result.Errors.Add(new GaebObjectValidationCheckError
                {
                    ElementPath = path,
                    ResultMessage = $"The field {path} has no valid value" + (string.IsNullOrEmpty(value) ? "." : $": \"{value}\"")
                });
                return;
            }

            var contents = element.ContentsList();
            var hasInvalidContent = false;
            foreach (var content in contents)
            {
                if (content.Valid())
                {
                    continue;
                }

                hasInvalidContent = true;
                var name = content.GetName();
                var sameName = contents.Where(c => c.GetName() == name).ToList();
                var contentPath = path + "/" + name + (sameName.Count > 1 ? "[" + (sameName.IndexOf(content) + 1) + "]" : string.Empty);
                AddErrors(content, contentPath, result);
            }

            if (!hasInvalidContent)
            {
                var order = string.Join(", ", contents.OrderBy(c => c.Order).Select(c => c.GetName()));
                result.Errors.Add(new GaebObjectValidationCheckError
                {
                    ElementPath = path,
                    ResultMessage = $"The element {path} has missing contents or contents in the wrong order: {order}"
                });
            }
        }
    }
}
