/*
 * Copies bidder comments from the original GAEB XML onto positions whose HTML long text produced
 * none. It selects elements whose local name ends in item, that have an id attribute and a direct
 * bidcomm child. Each one is matched by trimmed id to a position of the project's single service
 * specification, and the bidcomm content is stored there as plain text. Without original XML it
 * does nothing.
 */
using Dravitia.AVA.Utilities.HtmlTexts;
using Dravitia.GAEB.GAEBXML;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
	/// <summary>
	/// Bidder comments that are not imported through the HTML texts are added
	/// from the original XML if necessary
	/// </summary>
	internal static class InvalidBidderCommentImportHelper
	{
		public static void ImportInvalidBidderCommentsFromGaebXML(this Project project, GAEB_File_XML gaebXmlFile)
		{
			if (gaebXmlFile.OriginalXml == null)
			{
				return;
			}

			var itemNodes = gaebXmlFile.OriginalXml.Descendants()
				.Where(d =>
				{
					if (d.Name.LocalName.EndsWith("item", StringComparison.OrdinalIgnoreCase))
					{
						if (d.Attributes().Any(a => a.Name.LocalName.Equals("id", StringComparison.OrdinalIgnoreCase)))
						{
							return d.Elements().Any(ce => ce.Name.LocalName.Equals("bidcomm", StringComparison.OrdinalIgnoreCase));
						}
					}

					return false;
				});
			// Single throws unless there is exactly one service specification; positions without a
			// GaebXmlId are never matched.
			var positions = project.ServiceSpecifications.Single().RecursiveElements().OfType<Dravitia.AVA.Contents.ServiceSpecificationContents.Position>().Where(p => !string.IsNullOrWhiteSpace(p.GaebXmlId));
			foreach (var itemNode in itemNodes)
			{
				// First cannot fail because the filter required an id attribute; only the first
				// position with that id gets the comment.
				var gaebXmlItemId = itemNode.Attributes().First(a => a.Name.LocalName.Equals("id", StringComparison.OrdinalIgnoreCase)).Value.Trim();
				var position = positions.FirstOrDefault(p => p.GaebXmlId == gaebXmlItemId);
				if (position != null)
				{
					// Only add manually if no bidder comment was imported through HTML
					if (!position.HasBidderCommentInHtmlLongText)
					{
						// XElement.Value joins all descendant text, so any child elements of
						// bidcomm contribute only their text.
						var bidderCommentXmlText = itemNode.Elements().First(e => e.Name.LocalName.Equals("bidcomm", StringComparison.OrdinalIgnoreCase)).Value;
						var bidderComment = Dravitia.TextConverter.Html.HtmlToText.ConvertHtmlToPlaintext(bidderCommentXmlText, true);
						// A comment that converts to whitespace leaves the position unchanged.
						if (!string.IsNullOrWhiteSpace(bidderComment))
						{
							HtmlBidderCommentUtility.SetBidderComment(position, bidderComment);
						}
					}
				}
			}
		}
	}
}
