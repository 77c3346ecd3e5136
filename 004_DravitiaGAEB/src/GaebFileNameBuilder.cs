/*
 * Derives GAEB file extensions and file names from a GAEB_File's version, commerce flag and
 * exchange phase. GetGaebFileName keeps the stem of an optional original name and appends the
 * extension built by GetGaebFileExtension, which GetFileExtension also calls as an extension
 * method.
 */
using System;

namespace Dravitia.GAEB
{
    /// <summary>
    /// Builds file names and file extensions for GAEB files
    /// </summary>
    public static class GaebFileNameBuilder
    {
        /// <summary>
        /// Gets the file extension for the given GAEB file, e.g. ".X83"
        /// </summary>
        public static string GetFileExtension(this GAEB_File gaebFile)
        {
            return GetGaebFileExtension(gaebFile ?? throw new ArgumentNullException(nameof(gaebFile)));
        }

        /// <summary>
        /// Gets the file extension for the given GAEB file, e.g. ".X83"
        /// </summary>
        public static string GetGaebFileExtension(GAEB_File gaebFile)
        {
            if (gaebFile == null)
            {
                throw new ArgumentNullException(nameof(gaebFile));
            }

            // The extension is built from three parts in order: a version letter, 8 or 9 for the
            // commerce flag, and a phase digit. For example, a non-commerce GAEB XML file in
            // Phase83 gives ".X" + "8" + "3" = ".X83".
            var extension = string.Empty;
            switch (gaebFile.Version)
            {
                case GaebFileVersion.Gaeb90:
                    extension += ".D";
                    break;
                case GaebFileVersion.Gaeb2000:
                    extension += ".P";
                    break;
                case GaebFileVersion.GaebXml:
                    extension += ".X";
                    break;
                // Any version other than the three handled here throws, so no partial extension is
                // ever returned.
                default:
                    throw new NotImplementedException("Unrecognized GAEB file type");
            }

            extension += gaebFile.IsCommerceExchangePhase ? "9" : "8";

            switch (gaebFile.ExchangePhase)
            {
                case GaebExchangePhase.Phase81:
                    extension += "1";
                    break;
                case GaebExchangePhase.Phase82:
                    extension += "2";
                    break;
                case GaebExchangePhase.Phase83:
                    extension += "3";
                    break;
                case GaebExchangePhase.Phase84:
                    extension += "4";
                    break;
                case GaebExchangePhase.Phase85:
                    extension += "5";
                    break;
                case GaebExchangePhase.Phase86:
                    extension += "6";
                    break;
                case GaebExchangePhase.Phase87:
                    extension += "7";
                    break;
                case GaebExchangePhase.Phase88:
                    extension += "8";
                    break;
                // An exchange phase not listed here gets the digit 0 instead of throwing, so a
                // GAEB 90 commerce file with such a phase gives ".D90".
                default:
                    extension += "0";
                    break;
            }

            return extension;
        }

        /// <summary>
        /// Gets a file name for the given GAEB file, optionally based on an original file name
        /// </summary>
        public static string GetGaebFileName(GAEB_File gaebFile, string originalFileName = null)
        {
            if (gaebFile == null)
            {
                throw new ArgumentNullException(nameof(gaebFile));
            }

            // The original extension is replaced, not kept. For a non-commerce Phase84 XML file,
            // "offer.d83" becomes "offer.X84" and a null name becomes "Gaeb.X84".
            return GetFilenameWithoutExtension(originalFileName) + GetGaebFileExtension(gaebFile);
        }

        /// <summary>
        /// Only the last dot counts, so "offer.v2.X83" gives "offer.v2" and a name without a dot is
        /// returned unchanged. Null, empty or whitespace-only names, and names whose last dot is
        /// their first character, fall back to "Gaeb".
        /// </summary>
        private static string GetFilenameWithoutExtension(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return "Gaeb";
            }

            var separatorIndex = fileName.LastIndexOf('.');
            if (separatorIndex == -1)
            {
                return fileName;
            }

            if (separatorIndex == 0)
            {
                return "Gaeb";
            }

            return fileName.Substring(0, separatorIndex);
        }
    }
}
