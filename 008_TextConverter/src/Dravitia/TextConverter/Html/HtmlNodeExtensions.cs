/*
 * Tells whether a node is an image element by its tag name, img or image in any letter case; a
 * null node gives false.
 */
using HtmlAgilityPack;
using System;

namespace Dravitia.TextConverter.Html
{
	public static class HtmlNodeExtensions
	{
		public static bool IsImageNode(this HtmlNode htmlNode)
		{
			return htmlNode?.Name?.Equals("img", StringComparison.OrdinalIgnoreCase) == true
				|| htmlNode?.Name?.Equals("image", StringComparison.OrdinalIgnoreCase) == true;
		}
	}
}
