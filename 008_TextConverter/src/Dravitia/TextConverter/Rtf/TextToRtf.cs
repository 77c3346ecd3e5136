using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.TextConverter.Rtf
{
	public static class TextToRtf
	{
		/// <summary>
		/// Creates a minimal Rtf string based on the input text. Images won't be supported. Use the prozesses in <see cref="RtfToText"/> if you need support for image conversion
		/// </summary>
		/// <param name="plainText">Plain text to convert into rtf format</param>
		/// <returns></returns>
		public static string ConvertPlainTextToRtf(string plainText)
		{
			return string.IsNullOrWhiteSpace(plainText) 
				? String.Empty 
				: "{\\rtf1 " + EscapeForRtf(plainText) + "}";
		}

		/// <summary>
		/// Converts all supported RTF segments into raw RTF markup
		/// </summary>
		/// <param name="segmentedRtf">RTF string already segmented into its core elements</param>
		/// <param name="imageConverter">Optional image converter - if given, images will be converted to the given file type (e.g. PNG) and added as \pncitmap groups</param>
		/// <returns></returns>
		public static string ConvertPlainTextToRtf(SegmentedRtf segmentedRtf, IRtfImageConverter imageConverter = null)
		{
			if (segmentedRtf == null)
			{
				throw new ArgumentNullException(nameof(segmentedRtf));
			}

			if (segmentedRtf.Segments.Count == 0)
			{
				return string.Empty;
			}

			// Segment types map one to one to RTF markup; null results (WMF images, null text) are
			// filtered out below, and unknown types throw.
			var rtfContent = segmentedRtf.Segments.Select(segment =>
			{
				if (segment is RtfTextSegment textSegment)
				{
					return textSegment.Text?.EscapeForRtf();
				}
				else if (segment is RtfBookmarkStartSegment bookmarkStartSegment)
				{
					return "{\\bkmkstart " + bookmarkStartSegment.Identifier?.EscapeForRtf() + "}";
				}
				else if (segment is RtfBookmarkEndSegment bookmarkEndSegment)
				{
					return "{\\bkmkend " + bookmarkEndSegment.Identifier?.EscapeForRtf() + "}";
				}
				else if(segment is RtfImageSegment imageSegment)
				{
					if(imageSegment.ImageType == ImageType.WMF)
					{
						return null; // not supported at this time
					}

					return imageSegment.ToRtfImage(imageConverter);
				}
				else
				{
					throw new NotSupportedException("The type given is not a supported rtf text segment. Given type was: " + segment.GetType()?.ToString());
				}
			})
			.Where(x => x != null);

			// When the first piece starts with a space or a digit, the space after \rtf1 is kept so that
			// the text is neither swallowed as the control word delimiter nor merged into its parameter.
			string rtfStart = rtfContent.Any() && (rtfContent.First().StartsWith(" ") || char.IsDigit(rtfContent.First().FirstOrDefault()))
				? "{\\rtf1 "
				: "{\\rtf1";

			// DefaultIfEmpty keeps Aggregate from throwing when every segment was filtered out,
			// giving an empty "{\rtf1}" document.
			return rtfStart + rtfContent.DefaultIfEmpty(String.Empty)
				.Aggregate((c, n) => c + n)
				+ "}";
		}

		/// <summary>
		/// Escapes a string so it can safely be used in RTF, escaping backslashes, curly brackets, tabs and new line characters
		/// </summary>
		/// <param name="source">Plain text which may contain characters that need to be escaped, converted to it's RTF representation</param>
		/// <returns></returns>
		private static string EscapeForRtf(this string source)
		{
			// Backslashes must be escaped first; otherwise the backslashes added for braces and
			// tabs would be doubled again.
			string toReturn = source
				.Replace("\\", "\\\\")
				.Replace("{", "\\{")
				.Replace("}", "\\}")
				.Replace("\t", "\\tab ");
			// All three line break styles (CRLF, CR, LF) become a single \par.
			return Regex.Replace(toReturn, "\r\n?|\n", "\\par ");
		}
	}
}
