/*
 * Turns an HTML table node into a paragraph of aligned plain text, changing the node in place.
 * Header cells (th) and data rows (tr holding td) are collected, each cell is converted by
 * HtmlToText.ConvertHtmlToPlaintext, and colspan is expanded into empty cells.
 * TransformTableToPlaintext then pads rows to one column count, drops all-blank columns, sizes
 * columns to at most 30 characters and writes rows through AppendLinesToStringBuilder, which wraps
 * cells with WrapTextToMaxLength. Header collection renames th nodes to p and the last step
 * renames the table itself, so the caller's tree is altered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Dravitia.TextConverter.Html
{
	/// <summary>
	/// Rudimentary converter for HTML Tables. Will traverse tables and create a very simplistic plain text representation.
	/// </summary>
	public static class HtmlTableConverter
	{
		/// <summary>
		/// Returns null when the node isn't a table or has no cell text; otherwise returns the same
		/// node, renamed to p, with its content replaced by the text layout.
		/// </summary>
		public static HtmlNode TransformTableToParagraph(HtmlNode tableNode)
		{
			if (tableNode == null || tableNode.Name != "table")
			{
				return null;
			}

			var headers = GetTableHeaders(tableNode);

			var data = GetTableData(tableNode);

			// In the bail-out cases the node stays a table, but its th children have already been
			// renamed by GetTableHeaders.
			if ((headers == null && data == null)
				|| (headers != null
					&& headers.All(header => header == null)
					&& data != null
					&& data.All(rowData => rowData != null && rowData.All(childData => childData == null))))
			{
				return null;
			}

			tableNode.Name = "p";
			// An empty paragraph results when the layout finds only blank text.
			tableNode.InnerHtml = TransformTableToPlaintext(headers, data) ?? string.Empty;

			return tableNode;
		}

		/// <summary>
		/// Gets the headers within a given table node. Headers are nodes with the <tt>th</tt> tag. Note that this method manipulates its input!
		/// </summary>
		/// <param name="tableNode"></param>
		/// <returns></returns>
		public static List<string> GetTableHeaders(HtmlNode tableNode)
		{
			if (tableNode == null)
			{
				return null;
			}
			// Finds th one to three levels below the table, so table>th, table>tr>th and
			// table>thead>tr>th match, but cells of deeper nested tables don't; for each child the
			// deepest level is listed first.
			var headerNodes = tableNode.ChildNodes
				.SelectMany(c => c.ChildNodes.SelectMany(cc => cc.ChildNodes)
					.Concat(c.ChildNodes)
					.Concat(new[] { c }))
				.Where(curr => curr.Name == "th")
				.ToList();
			if (headerNodes.Count == 0)
			{
				return null;
			}
			var output = new List<string>();
			foreach (var header in headerNodes)
			{
				header.Name = "p";
				var headerText = HtmlToText.ConvertHtmlToPlaintext(header.InnerHtml, true);
				// Header text is trimmed here, while cell text in GetTableData is kept as
				// converted.
				output.Add(headerText?.Trim());
				AppendEmptyCellsFromColumnspanWhenNecessary(output, header);
			}
			return output;
		}

		/// <summary>
		/// Gets the data within a table node. Data cells are nodes with the <tt>td</tt> tag.
		/// </summary>
		/// <param name="tableNode"></param>
		/// <returns></returns>
		public static List<List<string>> GetTableData(HtmlNode tableNode)
		{
			if (tableNode == null)
			{
				return null;
			}
			// Rows are found one to three levels deep, as in table>tr or table>tbody>tr, and cells
			// are then searched the same way inside each row.
			var dataRows = tableNode.ChildNodes
				 .SelectMany(c => c.ChildNodes.SelectMany(cc => cc.ChildNodes)
				  .Concat(c.ChildNodes)
				  .Concat(new[] { c }))
				 .Where(curr => curr.Name == "tr")
				 .ToList();
			if (dataRows.Count == 0)
			{
				return null;
			}
			var output = new List<List<string>>();
			foreach (var dataRow in dataRows)
			{
				var dataNodes = dataRow.ChildNodes
				 .SelectMany(c => c.ChildNodes.SelectMany(cc => cc.ChildNodes)
				  .Concat(c.ChildNodes)
				  .Concat(new[] { c }))
				 .Where(curr => curr.Name == "td")
				 .ToList();
				// A row with no td cells, such as a header row made only of th, adds no data row;
				// if no row has cells the result is null.
				if (dataNodes.Count > 0)
				{
					output.Add(new List<string>());
					foreach (var item in dataNodes)
					{
						output[output.Count - 1].Add(HtmlToText.ConvertHtmlToPlaintext(item.InnerHtml, true));
						AppendEmptyCellsFromColumnspanWhenNecessary(output[output.Count - 1], item);
					}
				}
			}

			return output.Count == 0 ? null : output;
		}

		// Column spans are clamped to the same maximum as the HTML table model uses
		private const int MaxColumnspan = 1000;

		/// <summary>
		/// Makes a cell with colspan n fill n slots by adding n-1 empty strings after its text, so
		/// colspan=3 adds two. Missing, non-numeric, zero, negative or 1 values add nothing, and
		/// values above MaxColumnspan are cut to it.
		/// </summary>
		private static void AppendEmptyCellsFromColumnspanWhenNecessary(List<string> inputList, HtmlNode input)
		{
			var columnspanAttribute = input.Attributes.FirstOrDefault(curr => curr.Name == "colspan");
			if (columnspanAttribute != null &&
				int.TryParse(columnspanAttribute.Value, out var columnspanAttributeValue) &&
				columnspanAttributeValue > 1)
			{
				columnspanAttributeValue = Math.Min(columnspanAttributeValue, MaxColumnspan);
				for (int i = 1; i < columnspanAttributeValue; i++)
				{
					inputList.Add(string.Empty);
				}
			}
		}

		/// <summary>
		/// Creates a simplistic text/ascii visualization of the given header and data
		/// </summary>
		/// <param name="headers"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		public static string TransformTableToPlaintext(List<string> headers, List<List<string>> data)
		{
			if ((headers == null
					|| headers.Count == 0
					|| headers.All(string.IsNullOrWhiteSpace))
				&& (data == null
					|| data.Count == 0
					|| data.All(curr => curr == null || curr.Count == 0 || curr.All(string.IsNullOrWhiteSpace))))
			{
				return null;
			}
			// With no headers, or a header count unlike the widest row, that widest row's count of
			// empty slots is appended; e.g. 2 headers and a widest row of 3 give 5 headers. Rows
			// are then padded to the header count, and the surplus all-blank columns are dropped
			// by the removal loop below.
			if ((headers == null || (data != null && headers.Count != data.Max(curr => curr?.Count ?? 0))))
			{
				if (headers == null)
				{
					headers = new List<string>();
				}
				for (int i = 0; i < data.Max(curr => curr?.Count ?? 0); i++)
				{
					headers.Add(string.Empty);
				}
			}
			// Correct column count
			if (data == null)
			{
				data = new List<List<string>>();
			}
			for (int j = 0; j < data.Count; j++)
			{
				if (data[j] == null)
				{
					data[j] = new List<string>();
				}
				if (data[j].Count < headers.Count)
				{
					while (data[j].Count < headers.Count)
					{
						data[j].Add(string.Empty);
					}
				}
			}

			var maxLineLengths = new List<int>();
			// Column width is the longest trimmed line of the header or any cell in that column,
			// capped at 30; e.g. header "Name" with cells "Al" and "Alexander" gives 9.
			for (int i = 0; i < Math.Max(headers.Count, data.Count == 0 ? 0 : data.Max(curr => curr.Count)); i++)
			{
				var maxLengthHeaders = GetMaxHorizontalCharLength(headers.Count <= i ? string.Empty : headers[i]);
				var maxLengthData = data.Count == 0 ? 0 : data.Select(curr => curr[i]).Max(GetMaxHorizontalCharLength);
				var max = Math.Min(30, Math.Max(maxLengthHeaders, maxLengthData));
				maxLineLengths.Add(max);
			}
			for (int i = 0; i < headers.Count; i++)
			{
				// A column with a blank header and only blank cells is removed from headers, rows
				// and widths; i is stepped back so the column that moved into slot i is checked as
				// well.
				if (string.IsNullOrWhiteSpace(headers[i]) && data.All(curr => string.IsNullOrWhiteSpace(curr[i])))
				{
					headers.RemoveAt(i);
					foreach (var item in data)
					{
						item.RemoveAt(i);
					}
					maxLineLengths.RemoveAt(i);
					i--;
				}
			}
			var builder = new StringBuilder();
			// The header line is written only if some header has text.
			if (headers.Any(curr => !string.IsNullOrWhiteSpace(curr)))
			{
				AppendLinesToStringBuilder(headers, maxLineLengths, builder);
			}
			foreach (var row in data)
			{
				AppendLinesToStringBuilder(row, maxLineLengths, builder);
			}
			// Trimming drops the line break that AppendLinesToStringBuilder adds after the last
			// row.
			var toReturn = builder.ToString().TrimEnd();
			return toReturn;
		}

		/// <summary>
		/// Writes one table row, which may span several text lines: each cell is wrapped to its
		/// column width and padded to that width plus one separating space, with none after the
		/// last column, and a cell with fewer wrapped lines is filled with spaces. A row whose cell
		/// count differs from the width count is skipped without output.
		/// </summary>
		public static void AppendLinesToStringBuilder(List<string> lineData, List<int> maxLineLengths, StringBuilder builder)
		{
			if (lineData == null || lineData.Count == 0
				|| maxLineLengths == null || maxLineLengths.Count == 0
				|| lineData.Count != maxLineLengths.Count
				|| builder == null)
			{
				return;
			}
			var formattedLines = lineData.Select((curr, iterator) => WrapTextToMaxLength(curr, maxLineLengths[iterator])).ToList();
			var maxLines = formattedLines.Max(curr => curr.Count);
			for (int i = 0; i < maxLines; i++)
			{
				for (int j = 0; j < formattedLines.Count; j++)
				{
					var seperator = j == formattedLines.Count - 1
						? 0
						: 1;
					builder.Append(formattedLines[j].Count <= i
						? new string(' ', maxLineLengths[j] + seperator)
						: formattedLines[j][i].PadRight(maxLineLengths[j] + seperator));
				}
				if (i < maxLines - 1)
				{
					builder.AppendLine();
				}
			}
			builder.AppendLine();
		}

		/// <summary>
		/// Splits on \r\n, \r or \n and returns the longest line length after trimming; blank input
		/// gives 0, and "ab\n  cde " gives 3.
		/// </summary>
		public static int GetMaxHorizontalCharLength(string input)
		{
			if (string.IsNullOrWhiteSpace(input))
			{
				return 0;
			}
			var split = Regex.Split(input, "\r\n?|\n");
			return split.Select(currentItem => currentItem.Trim().Length).Concat(new[] { 0 }).Max();
		}

		/// <summary>
		/// Breaks each line longer than maxLengthPerLine at the last space within the limit, or
		/// cuts hard at the limit when the chunk holds no space; the space at a break is dropped.
		/// E.g. "hello world foo" with 8 gives "hello", "world", "foo", and "abcdefghij" with 4
		/// gives "abcd", "efgh", "ij".
		/// </summary>
		public static List<string> WrapTextToMaxLength(string input, int maxLengthPerLine)
		{
			if (string.IsNullOrWhiteSpace(input))
			{
				return new List<string>();
			}
			var toReturn = new List<string>();
			var split = Regex.Split(input, "\r\n?|\n");
			foreach (var item in split)
			{
				if (item.Length <= maxLengthPerLine)
				{
					toReturn.Add(item);
				}
				else
				{
					for (int i = 0; i < item.Length;)
					{
						if (item.Length <= i + maxLengthPerLine)
						{
							toReturn.Add(item.Substring(i));
							break;
						}
						for (int k = Math.Min(i + maxLengthPerLine - 1, item.Length - 2); k >= i; k--)
						{
							if (item[k] == ' ')
							{
								// A chunk that starts with a space yields a line holding one
								// space.
								toReturn.Add(k == i ? " " : item.Substring(i, k - i));
								i = k;
								break;
							}
							else if (k == i)
							{
								// No space in the window: exactly maxLengthPerLine characters are
								// taken, and i moving past k ends the scan.
								toReturn.Add(item.Substring(i, Math.Min(maxLengthPerLine, item.Length - i)));
								i += maxLengthPerLine;
							}
						}
						// Only one space at the break is skipped, so the next chunk doesn't start
						// with it.
						if (item.Length > i && item[i] == ' ')
						{
							i++;
						}
					}
				}
			}
			// Only a single trailing blank line is removed, such as one left by text ending in a
			// line break.
			if (toReturn.Count > 0 && string.IsNullOrWhiteSpace(toReturn[toReturn.Count - 1]))
			{
				toReturn.RemoveAt(toReturn.Count - 1);
			}
			return toReturn;
		}
	}
}
