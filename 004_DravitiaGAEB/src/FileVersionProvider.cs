using System;

namespace Dravitia.GAEB
{
    /// <summary>
    /// Provides version information about the library
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("GitVersionBuild", "")]
    public static class FileVersionProvider
    {
        /// <summary>
        /// The assembly version
        /// </summary>
        public static string AssemblyVersion => "2.10.0.0";

        /// <summary>
        /// The file version
        /// </summary>
        public static string FileVersion => "2.10.6";

        /// <summary>
        /// The UTC date and time of the build
        /// </summary>
        public static DateTime BuildDateUtc => new DateTime(2025, 9, 15, 20, 9, 8, DateTimeKind.Utc);
    }
}
