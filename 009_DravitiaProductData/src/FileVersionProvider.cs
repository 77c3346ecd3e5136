using System.CodeDom.Compiler;
using System;

namespace Dravitia.ProductData
{
    [GeneratedCode("GitVersionBuild", "")]
    public static class FileVersionProvider
    {
        /// <summary>
        /// This is the Assembly / NuGet Version, e.g. 4.1.0.553 for a prerelease build of an upcoming release
        /// or 4.0.1 for a stable release
        /// </summary>
        public static string AssemblyVersion => "0.7.0.0";

        /// <summary>
        /// This is the GitTag Version, e.g. 4.1.0 for a prerelease build from master
        /// or release/4.1.0-rc005 for a prerelease from a release branch
        /// or 4.1.3 for a stable build from master with a properly applied git tag
        /// or 4.0.1 for a stable build from a release branch with a properly applied git tag
        /// </summary>
        public static string FileVersion => "0.7.0";

        /// <summary>
        /// This is the current build date
        /// </summary>
        public static DateTime BuildDateUtc => new DateTime(2025, 7, 1, 18, 34, 8, DateTimeKind.Utc);
    }
}
