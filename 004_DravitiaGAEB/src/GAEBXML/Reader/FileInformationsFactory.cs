/*
 * Builds a FileInformations for a GAEB XML string and retries with progressively heavier text
 * repairs whenever parsing fails with an XmlException. It reports both the text that finally
 * parsed and every exception met along the way. Each retry works on the already modified text, so
 * the repairs accumulate.
 */
using Dravitia.GAEB.GAEBXML.Reader.RepairTool;
using Dravitia.GAEB.Utilities;
using System.Collections.Generic;
using System.Xml;

namespace Dravitia.GAEB.GAEBXML.Reader
{
    internal static class FileInformationsFactory
    {
        /// <summary>
        /// Returns a FileInformartion object for the given file as string. Also tries to correct errors in the xml, and returns the corrected xml as out parameter.
        /// </summary>
        /// <param name="fileAsString"></param>
        /// <param name="fileAsStringFixed"></param>
        /// <param name="encounteredXmlExceptions"></param>
        /// <returns></returns>
        public static FileInformations GetFileInformationsForGaebXmlFile(string fileAsString, out string fileAsStringFixed, out List<System.Exception> encounteredXmlExceptions)
        {
            // Stays empty when the first parse succeeds, and collects at most three exceptions,
            // one per failed stage.
            encounteredXmlExceptions = new List<System.Exception>();
            FileInformations fileInformations;
            // Null, empty or whitespace input makes the constructor throw ArgumentNullException,
            // which the XmlException catch does not handle, so it reaches the caller.
            try
            {
                fileInformations = new FileInformations(fileAsString);
            }
            catch (XmlException parseException)
            {
                fileAsString = fileAsString.Replace("<br>", "<br/>");
                encounteredXmlExceptions.Add(parseException);
                fileAsString = RegexUtilities.InvalidXmlCharactersRegex.Replace(fileAsString, string.Empty);
                try
                {
                    fileInformations = new FileInformations(fileAsString);
                }
                catch (XmlException removedCharsPareException)
                {
                    encounteredXmlExceptions.Add(removedCharsPareException);
                    try
                    {
                        fileAsString = MalformedXmlCorrector.RepairXml(fileAsString);
                        fileInformations = new FileInformations(fileAsString);
                    }
                    catch (System.Exception correctionErrored)
                    {
                        encounteredXmlExceptions.Add(correctionErrored);
                        // Last attempt, try to remove elements with undeclared namespaces
                        fileAsString = UndeclaredNamespaceCorrector.RemoveElementsWithUndeclaredNamespace(fileAsString);
                        // This final attempt is unguarded: if it still fails, the exception
                        // propagates to the caller.
                        fileInformations = new FileInformations(fileAsString);
                    }
                }
            }

            // The text that finally parsed; it equals the input when the first parse succeeded.
            fileAsStringFixed = fileAsString;
            return fileInformations;
        }
    }
}
