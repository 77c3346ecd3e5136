using System;
using System.CodeDom.Compiler;

namespace Dravitia.AVA.Converter
{
	[GeneratedCode("GitVersionBuild", "")]
	public static class FileVersionProvider
	{
		public static string AssemblyVersion => "2.28.9.0";
		public static string FileVersion => "2.28.9";
		public static DateTime BuildDateUtc => new DateTime(2025, 11, 10, 22, 9, 19, DateTimeKind.Utc);
	}
}
