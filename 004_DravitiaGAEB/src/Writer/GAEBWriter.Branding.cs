using Dravitia.GAEB.Properties;
using System;

namespace Dravitia.GAEB.Writer
{
    public static partial class GAEBWriter
    {
        /// <summary>
        /// The $"default application programm url" value is "www.dravitia.example"
        /// </summary>
        public const string DEFAULT_APPLICATION_PROGRAMM_URL = "www.dravitia.example";

        /// <summary>
        /// Gets the comment with <see cref="brandingUrl"/> that is included by default into the GAEB file
        /// when exporting with a library that didn't offer the option to disable the comment.
        /// This method can also be used to check the comment and if it was yet created/removed
        /// by another application.</summary>
        /// <param name="brandingUrl">The branding URL to be included into the comment, defaults to the Dravitia GAEB URL</param>
        /// <returns></returns>
        public static string GetBrandingCommentText(string brandingUrl = DEFAULT_APPLICATION_PROGRAMM_URL)
        {
            // DateTime.Now.Year is read at call time, so the comment text differs between calendar
            // years. Code that compares existing comments with this text must produce it for the
            // same year.
            return string.Format(Resources.GAEBBrandingComment, DateTime.Now.Year, brandingUrl, FileVersionProvider.FileVersion, FileVersionProvider.BuildDateUtc.ToString("dd.MM.yyyy HH:mm"));
        }

        /// <summary>
        /// Gets the default prog system text when exporting a file with a library that allows overwriting it.
        /// This method can also be used to check the prog system and if it was yet created/removed
        /// by another application.
        /// </summary>
        /// <param name="brandingUrl">The branding URL to be included into the program system, defaults to the Dravitia GAEB URL</param>
        /// <returns></returns>
        public static string GetProgSystemText(string brandingUrl = DEFAULT_APPLICATION_PROGRAMM_URL)
        {
            // Unlike the branding comment, this text has no time-dependent part, so the same URL
            // always gives the same result.
            return string.Format(Resources.GAEBProgSystem, brandingUrl, FileVersionProvider.FileVersion);
        }
    }
}
