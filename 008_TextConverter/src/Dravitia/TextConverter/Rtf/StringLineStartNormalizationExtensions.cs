using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Dravitia.TextConverter.Rtf
{
	public static class StringLineStartNormalizationExtensions
	{
		/// <summary>
		/// Removes whitespace from the start of each line whenever possible
		/// </summary>
		/// <param name="source">The source string to normalize</param>
		/// <returns></returns>
		public static string NormalizeLineStarts(this string source)
		{
			return NormalizeLineStarts(source, true);
		}

		/// <summary>
		/// Removes whitespace from the start of each line whenever possible
		/// </summary>
		/// <param name="source">The source string to normalize</param>
		/// <param name="trimLineEnds">Whether whitespace should also be removed from the end of each line</param>
		/// <returns></returns>
		public static string NormalizeLineStarts(this string source, bool trimLineEnds)
		{
			if (string.IsNullOrWhiteSpace(source))
			{
				return String.Empty;
			}
			// Replace non breaking spaces (HTML &nbsp;) with regular whitespaces
			// which will be removed in the next step
			char nonBreakingSpaceChar = Char.ConvertFromUtf32(160)[0];
			source = source.Replace(nonBreakingSpaceChar, ' ');

			// Leading blank lines are dropped before measuring indentation, so the first kept line
			// always holds text and the else branch always has one line to read.
			var lines = Regex.Split(source, "\r\n?|\n")
				.SkipWhile(x => string.IsNullOrWhiteSpace(x))
				.ToArray();
			List<string> builder;
			if (lines.Length > 2)
			{
				// The first line is often already unindented, so a zero count on it is ignored;
				// e.g. counts 0,4,6 give a minimum of 4 and later lines lose four spaces.
				var minWhitespaceCount = lines.Select(
					(curr, index) =>
					{
						return curr.TakeWhile(currChar => currChar == ' ').Count();
					})
					.Where(
					(curr, index) =>
					{
						return index > 0 || curr > 0;
					})
					.Min();
				// The first line is trimmed on its own, and every later line loses exactly the
				// shared indentation so relative indentation is kept.
				builder = new List<string>
				{
					lines.First().TrimStart()
				}.Concat(lines
					.Where((curr, index) =>
					{
						return index > 0;
					})
					.Select(curr => minWhitespaceCount == 0 ? curr : curr.Substring(minWhitespaceCount)))
					.ToList();
			}
			else if (lines.Length == 2)
			{
				builder = new List<string>
				{
					lines[0].TrimStart(), 
					lines[1]
				};
			}
			else
			{
				builder = new List<string>
				{
					lines[0].TrimStart()
				};
			}

			if (trimLineEnds && builder.Count > 0)
			{
				for (int i = 0; i < builder.Count; i++)
				{
					builder[i] = builder[i].TrimEnd();
				}
			}

			string toReturn;
			// Past 100 lines a StringBuilder avoids the repeated concatenation of Aggregate; both
			// paths join with Environment.NewLine and trim the end.
			if (lines.Length > 100)
			{
				var sb = new StringBuilder();
				foreach (var item in builder)
				{
					sb.AppendLine(item);
				}
				toReturn = sb.ToString().TrimEnd();
			}
			else
			{
				toReturn = builder.Aggregate((curr, next) => curr + Environment.NewLine + next).TrimEnd();
			}

			return toReturn;
		}
	}
}
