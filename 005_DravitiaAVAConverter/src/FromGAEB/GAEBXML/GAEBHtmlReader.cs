/*
 * Turns the GAEB XML fragments of one item's description into HTML, producing a long text, a
 * trimmed short text and an AdditionType. DeserializeDescription parses the main fragment and each
 * bidder comment with HtmlAgilityPack and strips xmlns attributes from them. ReadHtmlLongText and
 * ReadShortText then find their root elements by name, rewrite the tree in place and serialize it
 * through ReadNode. Text complements are turned into styled div elements before the long text is
 * read, and this step also decides the addition type. ReadAdditionType is a fallback that looks at
 * yes-flags. The long-text pass changes the same tree that the short-text pass reads later, so
 * complements inside the short text are already div elements by then.
 */
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using HtmlAgilityPack;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML
{
	/// <summary>
	/// Instances carry only the options; every other member is static and works on the documents
	/// passed in.
	/// </summary>
	public class GAEBHtmlReader
	{
		/// <summary>
		/// Maps the lower-case GAEB text element names to p, so ReadNode keeps their content, since
		/// it keeps p but not these names; the lookup is by exact, case-sensitive key.
		/// </summary>
		private static readonly ConcurrentDictionary<string, string> _nodeReplacementDictionary = new ConcurrentDictionary<string, string>(GetNodeReplacementDictionary());

		private static Dictionary<string, string> GetNodeReplacementDictionary()
		{
			return new Dictionary<string, string>
			{
				{ "tgpmltext", "p" },
				{ "tgmltext", "p" },
			};
		}

		private readonly GaebHtmlReaderOptions _readerOptions;

		public GAEBHtmlReader(GaebHtmlReaderOptions readerOptions = null)
		{
			// A null argument falls back to the defaults: XML output off, and empty long text
			// returned as null.
			_readerOptions = readerOptions ?? new GaebHtmlReaderOptions();
		}

		/// <summary>
		/// Root names are matched case-insensitively in a depth-first search, and the first
		/// matching element in the tree is used as the root.
		/// </summary>
		private static readonly string[] _longTextRootNodeNames = new[] { "DetailTxt", "DetailAddText", "tgFText" };
		private static readonly string[] _shortTextRootNodeNames = new[] { "OutlineText", "LblTx", "tgMLText", "OutlineAddText" };
		public static readonly string[] BidderCommentRootNodeNames = new[] { "tgMLText", "tgpmltext" };
		/// <summary>
		/// Only elements with these exact names are copied to the output, together with everything
		/// inside them; any other element is unwrapped and only its kept descendants survive.
		/// </summary>
		private static readonly string[] _htmlTagsToKeep =
			new[] { "div", "ol", "ul", "li", "table", "tr", "th", "td", "img", "p", "span", "br", "div", "page" };

		public DeserializedDescription DeserializeDescription(string deserializedXmlInput,
			IEnumerable<string> deserializedXmlBidderComments = null)
		{
			HtmlDocument htmlDocument = null;
			// A null, empty or whitespace main fragment leaves htmlDocument null; the readers then
			// return no short text and a long text made only of bidder comments.
			if (!string.IsNullOrWhiteSpace(deserializedXmlInput))
			{
				htmlDocument = new HtmlDocument();
				if (_readerOptions.OutputHtmlAsXml)
				{
					htmlDocument.OptionOutputAsXml = true;
				}
				// Keeps the original element name casing when the document is written back out.
				htmlDocument.OptionOutputOriginalCase = true;
				htmlDocument.LoadHtml(deserializedXmlInput);

				// Remove namespace attributes in all nodes
				if (htmlDocument?.DocumentNode.DescendantsAndSelf().SelectMany(node => node.Attributes)
						.Where(attribute => attribute.Name.StartsWith("xmlns"))
						.ToList() is List<HtmlAttribute> namespaceAttributes)
				{
					foreach (var namespaceAttribute in namespaceAttributes)
					{
						namespaceAttribute.Remove();
					}
				}
			}

			List<HtmlDocument> bidderCommentDocuments = null;
			if (deserializedXmlBidderComments != null)
			{
				// Each comment gets its own document so that its root can be found and read on its
				// own.
				bidderCommentDocuments = new List<HtmlDocument>();
				foreach (var deserializedBidderComment in deserializedXmlBidderComments)
				{
					HtmlDocument htmlDocumentForBidderComment = new HtmlDocument();
					htmlDocumentForBidderComment.LoadHtml(deserializedBidderComment);
					bidderCommentDocuments.Add(htmlDocumentForBidderComment);

					// Remove namespace attributes in all nodes
					if (htmlDocumentForBidderComment?.DocumentNode.DescendantsAndSelf().SelectMany(node => node.Attributes)
						.Where(attribute => attribute.Name.StartsWith("xmlns"))
						.ToList() is List<HtmlAttribute> namespaceAttributes)
					{
						foreach (var namespaceAttribute in namespaceAttributes)
						{
							namespaceAttribute.Remove();
						}
					}
				}
			}

			// A type found in the text complements of the long text or bidder comments takes
			// priority; the yes-flags are only consulted when no complement gave one.
			var longTextHtml = ReadHtmlLongText(htmlDocument, bidderCommentDocuments, out var additionType);
			if (additionType == AdditionType.None)
			{
				additionType = ReadAdditionType(htmlDocument);
			}

			var shortText = ReadShortText(htmlDocument);
			if (additionType == AdditionType.None)
			{
				additionType = ReadAdditionType(htmlDocument);
			}

			// Whitespace-only results become null; only the short text is trimmed.
			return new DeserializedDescription(
				string.IsNullOrWhiteSpace(longTextHtml) ? null : longTextHtml,
				string.IsNullOrWhiteSpace(shortText) ? null : shortText.Trim(),
				additionType);
		}

		/// <summary>
		/// Walks a subtree, renaming mapped elements and turning GAEB image elements into img tags
		/// or removing them. It also empties a whitespace-only text node that directly follows a
		/// span and is not its parent's last child. Example: in &lt;span&gt;a&lt;/span&gt;
		/// &lt;span&gt;b&lt;/span&gt; the space is cleared.
		/// </summary>
		private static void ReplaceNodeIfNecessary(HtmlNode node, bool previousWasSpan, bool isLast)
		{
			if (_nodeReplacementDictionary.TryGetValue(node.Name, out string replacementNodeName))
			{
				node.Name = replacementNodeName;
			}
			if (node.Name == "image")
			{
				ReplaceGaebImageNodes(node);
			}

			// A whitespace-only text node that follows a span and is not the last node gets its content cleared
			if (previousWasSpan && !isLast && node.NodeType == HtmlNodeType.Text && string.IsNullOrWhiteSpace(node.InnerHtml))
			{
				// True only for whitespace-only text; a text node has no children, so the early
				// return skips nothing.
				if (node.InnerHtml?.Length > 0)
				{
					node.InnerHtml = string.Empty;
					return;
				}
			}
			previousWasSpan = false;

			// Uses a snapshot list, because image handling can remove a child while the loop runs.
			var childNodes = node.ChildNodes.ToList();
			for (int i = 0; i < childNodes.Count; i++)
			{
				var childNode = childNodes[i];
				ReplaceNodeIfNecessary(childNode, previousWasSpan, i == childNodes.Count - 1);
				previousWasSpan = childNode.Name == "span";
			}
		}

		/// <summary>
		/// Appends the main document's long text, then all bidder comments inside one div with
		/// class bidder-comment. A complement found in a later bidder comment overrides the
		/// addition type found earlier.
		/// </summary>
		private string ReadHtmlLongText(HtmlDocument htmlDocument, List<HtmlDocument> bidderCommentDocuments, out AdditionType additionType)
		{
			var longTextBuilder = new System.Text.StringBuilder();
			additionType = AdditionType.None;

			if (htmlDocument != null)
			{
				var detectedType = ReplaceTextComplementsWithHtml(htmlDocument);
				if (detectedType != AdditionType.None)
				{
					additionType = detectedType;
				}
				var hasTextAdditions = detectedType != AdditionType.None;
				// Complements count as content, so a long text holding only an empty addition
				// still skips the empty-text check.
				ReadLongTextFromSingleDocument(htmlDocument, longTextBuilder, hasTextAdditions);
			}
			if (bidderCommentDocuments != null && bidderCommentDocuments.Count > 0)
			{
				var bidderCommentBuilder = new StringBuilder();
				for (int i = 0; i < bidderCommentDocuments.Count; i++)
				{
					var bidderCommentDocument = bidderCommentDocuments[i];
					var updatedAdditionType = ReplaceTextComplementsWithHtml(bidderCommentDocument);
					if (updatedAdditionType != AdditionType.None)
					{
						additionType = updatedAdditionType;
					}
					ReadLongTextFromBidderComment(bidderCommentDocument, bidderCommentBuilder);
					// Example: three comments yield c1<br>, c2<br>, c3, with a break and a newline
					// only between them.
					if (bidderCommentDocuments.Count > 1 && i != bidderCommentDocuments.Count - 1)
					{
						// Multiple bidder comments are separated by line breaks
						bidderCommentBuilder.AppendLine("<br>");
					}
				}
				// Trim end of comment because we will probably have a few empty white lines here
				var bidderCommentContent = bidderCommentBuilder.ToString().TrimEnd();

				// Only add bidder comment div if there is comment text
				if (!string.IsNullOrWhiteSpace(bidderCommentContent))
				{
					longTextBuilder.Append("<div class=\"bidder-comment\">");
					longTextBuilder.Append(bidderCommentContent);
					longTextBuilder.Append("</div>");
				}
			}

			return longTextBuilder.ToString();
		}

		/// <summary>
		/// Complement element names are compared case-sensitively, unlike the root lookups.
		/// </summary>
		private static readonly List<string> _textComplementNodeNames = new List<string>
		{
			"textcomplement",
			"tgtextcomplement"
		};

		private static readonly List<string> _textComplementCaptionNodeNames = new List<string>
		{
			"complcaption"
		};

		private static readonly List<string> _textComplementBodyNodeNames = new List<string>
		{
			"complbody"
		};

		private static readonly List<string> _textComplementTailNodeNames = new List<string>
		{
			"compltail"
		};

		/// <summary>
		/// Rewrites every text complement into a div carrying text-addition classes and data
		/// attributes, then renames caption, body and tail parts to divs and drops empty ones. The
		/// returned type is that of the last complement processed. A Kind of Owner in any case
		/// gives ByBuyer, any other Kind or no Kind gives ByBidder, and no complements give None.
		/// </summary>
		private static AdditionType ReplaceTextComplementsWithHtml(HtmlDocument htmlDocument)
		{
			var detectedType = AdditionType.None;
			var textComplementNodes = htmlDocument.DocumentNode.Descendants().Where(n => _textComplementNodeNames.Contains(n.Name));
			foreach (var textComplementNode in textComplementNodes)
			{
				textComplementNode.Name = "div";
				textComplementNode.AddClass("text-addition");
				textComplementNode.AddClass("text-addition-container");
				var additionKind = textComplementNode.Attributes["Kind"];
				if (additionKind != null)
				{
					if (additionKind.Value.Equals("Owner", StringComparison.OrdinalIgnoreCase))
					{
						textComplementNode.AddClass("text-addition-buyer");
						detectedType = AdditionType.ByBuyer;
					}
					else
					{
						detectedType = AdditionType.ByBidder;
						textComplementNode.AddClass("text-addition-bidder");
					}
					additionKind.Remove();
				}
				else
				{
					detectedType = AdditionType.ByBidder;
					textComplementNode.AddClass("text-addition-bidder");
				}
				var label = textComplementNode.Attributes["MarkLbl"];
				if (label != null)
				{
					textComplementNode.SetAttributeValue("text-addition-label", label.Value);
					label.Remove();
				}
				// GUID wins; ID is only read, and only then removed, when GUID is missing or does
				// not parse as a Guid.
				var addedGuidAsId = false;
				var guid = textComplementNode.Attributes["GUID"];
				if (guid != null)
				{
					// Clear the attribute value that was parsed from the GAEB file, to ensure no invalid guids are
					// passed to the output
					var textAdditionGuid = guid.Value;
					guid.Remove();
					if (Guid.TryParse(textAdditionGuid, out var parsedGuid))
					{
						// Explicitly use lower case guid output
						textComplementNode.SetAttributeValue("id", parsedGuid.ToString());
						addedGuidAsId = true;
					}
				}
				if (!addedGuidAsId)
				{
					var id = textComplementNode.Attributes["ID"];
					if (id != null)
					{
						// Clear the attribute value that was parsed from the GAEB file, to ensure no invalid guids are
						// passed to the output
						var textAdditionId = id.Value;
						id.Remove();
						if (Guid.TryParse(textAdditionId, out var parsedGuid))
						{
							// Explicitly use lower case guid output
							textComplementNode.SetAttributeValue("id", parsedGuid.ToString());
						}
					}
				}
				var kindIdentifier = textComplementNode.Attributes["ArtChrIdent"];
				if (kindIdentifier != null)
				{
					textComplementNode.Attributes.Add("kind-identifier", kindIdentifier.Value);
					kindIdentifier?.Remove();
				}

				// Substring(2) drops the prefix, so ComplBodyDec elements match in any case. Only
				// the first one with a Value attribute is moved onto the container, and it is
				// deleted even when its value is blank.
				var referenceDecimalNode = textComplementNode.Descendants()
					.Where(d => d.Name.Equals("tgComplBodyDec".Substring(2), StringComparison.OrdinalIgnoreCase) && d.Attributes.Any(a => a.Name.Equals("Value", StringComparison.OrdinalIgnoreCase)))
					.FirstOrDefault();
				if (referenceDecimalNode != null)
				{
					var referenceDecimalValue = referenceDecimalNode.GetAttributeValue("Value", (string)null);
					if (!string.IsNullOrWhiteSpace(referenceDecimalValue))
					{
						textComplementNode.Attributes.Add("standard-reference-decimal", referenceDecimalValue);
					}
					referenceDecimalNode.Remove();
				}

				var referenceIntegerNode = textComplementNode.Descendants()
					.Where(d => d.Name.Equals("tgComplBodyInt".Substring(2), StringComparison.OrdinalIgnoreCase) && d.Attributes.Any(a => a.Name.Equals("Value", StringComparison.OrdinalIgnoreCase)))
					.FirstOrDefault();
				if (referenceIntegerNode != null)
				{
					var referenceIntegerValue = referenceIntegerNode.GetAttributeValue("Value", (string)null);
					if (!string.IsNullOrWhiteSpace(referenceIntegerValue))
					{
						textComplementNode.Attributes.Add("standard-reference-integer", referenceIntegerValue);
					}
					referenceIntegerNode.Remove();
				}

				textComplementNode.Attributes["Empty"]?.Remove();
				textComplementNode.Attributes["Empty"]?.Remove();

				// Anything else directly under the container, including text nodes, is dropped.
				var childNodesToRemove = textComplementNode.ChildNodes
					.Where(d => !_textComplementBodyNodeNames.Contains(d.Name) &&
								!_textComplementCaptionNodeNames.Contains(d.Name) &&
								!_textComplementTailNodeNames.Contains(d.Name))
					.ToList();
				foreach (var childNode in childNodesToRemove)
				{
					childNode.Remove();
				}
			}

			// The list is collected first because empty parts are removed during the loop; parts
			// are found anywhere in the document, not only inside complements.
			var textComplementCaptionNodes = htmlDocument.DocumentNode.Descendants().Where(n => _textComplementCaptionNodeNames.Contains(n.Name)).ToList();
			foreach (var textComplementCaptionNode in textComplementCaptionNodes)
			{
				textComplementCaptionNode.AddClass("text-addition");
				textComplementCaptionNode.AddClass("text-addition-caption");
				textComplementCaptionNode.Name = "div";

				// Only a part with no child nodes at all is removed; one that holds only
				// whitespace text stays.
				if (!textComplementCaptionNode.ChildNodes.Any())
				{
					textComplementCaptionNode.Remove();
				}
			}

			var textComplementBodyNodes = htmlDocument.DocumentNode.Descendants().Where(n => _textComplementBodyNodeNames.Contains(n.Name)).ToList();
			foreach (var textComplementBodyNode in textComplementBodyNodes)
			{
				textComplementBodyNode.AddClass("text-addition");
				textComplementBodyNode.AddClass("text-addition-body");
				textComplementBodyNode.Name = "div";

				if (!textComplementBodyNode.ChildNodes.Any())
				{
					textComplementBodyNode.Remove();
				}
			}

			var textComplementTailNodes = htmlDocument.DocumentNode.Descendants().Where(n => _textComplementTailNodeNames.Contains(n.Name)).ToList();
			foreach (var textComplementTailNode in textComplementTailNodes)
			{
				textComplementTailNode.AddClass("text-addition");
				textComplementTailNode.AddClass("text-addition-tail");
				textComplementTailNode.Name = "div";

				if (!textComplementTailNode.ChildNodes.Any())
				{
					textComplementTailNode.Remove();
				}
			}

			return detectedType;
		}

		/// <summary>
		/// With OutputEmptyHtmlAsNull set and no complements, a root without any non-whitespace
		/// text appends nothing, so the long text ends up null.
		/// </summary>
		private void ReadLongTextFromSingleDocument(HtmlDocument htmlDocument, StringBuilder stringBuilder, bool hasTextAdditions)
		{
			var longTextRootNode = FindLongTextRoot(htmlDocument.DocumentNode);
			if (longTextRootNode != null)
			{
				if (_readerOptions.OutputEmptyHtmlAsNull && !hasTextAdditions)
				{
					// Check if any text was found
					var allChildNodes = longTextRootNode.DescendantsAndSelf().ToList();
					bool textWasFound = allChildNodes.Any(node => node.NodeType == HtmlNodeType.Text && !string.IsNullOrWhiteSpace(node.InnerText));
					if (!textWasFound)
					{
						return;
					}
				}

				// Rewriting happens only after the emptiness check.
				ReplaceNodeIfNecessary(longTextRootNode, false, true);
				ReadNode(longTextRootNode, stringBuilder);
			}
		}

		/// <summary>
		/// Uses the first tgMLText or tgpmltext element as the root and reads each of its children
		/// separately; without such a root, the whole document is rewritten and read.
		/// </summary>
		private static void ReadLongTextFromBidderComment(HtmlDocument htmlDocument, StringBuilder stringBuilder)
		{
			var rootNode = FindBidderCommentRoot(htmlDocument.DocumentNode);
			if (rootNode != null)
			{
				var rootNodeHasSeenSpanNode = false;
				var rootChildNodes = rootNode.ChildNodes.ToList();
				for (int i = 0; i < rootChildNodes.Count; i++)
				{
					var childNode = rootChildNodes[i];
					ReplaceNodeIfNecessary(childNode, rootNodeHasSeenSpanNode, i == rootChildNodes.Count - 1);
					// ReplaceNodeIfNecessary may have removed the child, for example an image
					// without a usable type, so the child is read only if it is still attached.
					if (rootNode.ChildNodes.Contains(childNode))
					{
						ReadNode(childNode, stringBuilder);
					}
					rootNodeHasSeenSpanNode = childNode.Name == "span";
				}
			}
			else
			{
				ReplaceNodeIfNecessary(htmlDocument.DocumentNode, false, true);
				ReadNode(htmlDocument.DocumentNode, stringBuilder);
			}
		}

		private static HtmlNode FindBidderCommentRoot(HtmlNode htmlNode)
		{
			if (BidderCommentRootNodeNames.Contains(htmlNode.Name, StringComparer.OrdinalIgnoreCase))
			{
				return htmlNode;
			}

			var childNodes = htmlNode.ChildNodes;
			if (childNodes == null)
			{
				return null;
			}

			// Depth-first pre-order search: a node's whole subtree is searched before its next
			// sibling.
			return childNodes.Select(FindBidderCommentRoot).FirstOrDefault(childAsRoot => childAsRoot != null);
		}

		private static HtmlNode FindLongTextRoot(HtmlNode htmlNode)
		{
			if (_longTextRootNodeNames.Contains(htmlNode.Name, StringComparer.OrdinalIgnoreCase))
			{
				return htmlNode;
			}

			var childNodes = htmlNode.ChildNodes;
			if (childNodes == null)
			{
				return null;
			}

			return childNodes.Select(FindLongTextRoot).FirstOrDefault(childAsRoot => childAsRoot != null);
		}

		/// <summary>
		/// ComplTSB with text yes (any case, untrimmed) means ByBidder and is checked first;
		/// otherwise ComplTSA or OutlTSA with yes means ByBuyer.
		/// </summary>
		private static AdditionType ReadAdditionType(HtmlDocument htmlDocument)
		{
			if (htmlDocument != null)
			{
				if (htmlDocument.DocumentNode.Descendants().Any(node => string.Equals(node.Name, "ComplTSB", StringComparison.OrdinalIgnoreCase) && string.Equals(node.InnerText, "yes", StringComparison.OrdinalIgnoreCase)))
				{
					return AdditionType.ByBidder;
				}
				if (htmlDocument.DocumentNode.Descendants().Any(node =>
				 (string.Equals(node.Name, "ComplTSA", StringComparison.OrdinalIgnoreCase) ||
				 string.Equals(node.Name, "OutlTSA", StringComparison.OrdinalIgnoreCase)) &&
				 string.Equals(node.InnerText, "yes", StringComparison.OrdinalIgnoreCase)))
				{
					return AdditionType.ByBuyer;
				}
			}
			return AdditionType.None;
		}

		/// <summary>
		/// Returns null when there is no document or no root; otherwise returns the serialized kept
		/// tags, untrimmed.
		/// </summary>
		private static string ReadShortText(HtmlDocument htmlDocument)
		{
			HtmlNode shortTextRootNode = null;
			if (htmlDocument != null)
			{
				shortTextRootNode = FindShortTextRoot(htmlDocument.DocumentNode);
			}
			if (shortTextRootNode == null)
			{
				return null;
			}

			ReplaceNodeIfNecessary(shortTextRootNode, false, true);
			var stringBuilder = new StringBuilder();
			ReadNode(shortTextRootNode, stringBuilder);
			return stringBuilder.ToString();
		}

		private static HtmlNode FindShortTextRoot(HtmlNode htmlNode)
		{
			if (_shortTextRootNodeNames.Contains(htmlNode.Name, StringComparer.OrdinalIgnoreCase))
			{
				return htmlNode;
			}

			var childNodes = htmlNode.ChildNodes;
			if (childNodes == null)
			{
				return null;
			}

			return childNodes.Select(FindShortTextRoot).FirstOrDefault(childAsRoot => childAsRoot != null);
		}

		/// <summary>
		/// Text nodes are named #text and have no children, so text is only emitted inside a kept
		/// ancestor. Example: &lt;OutlineText&gt;&lt;p&gt;A&lt;/p&gt;B&lt;/OutlineText&gt; yields
		/// &lt;p&gt;A&lt;/p&gt;.
		/// </summary>
		private static void ReadNode(HtmlNode node, StringBuilder stringBuilder)
		{
			if (_htmlTagsToKeep.Contains(node.Name))
			{
				stringBuilder.Append(node.OuterHtml);
				return;
			}
			else
			{
				foreach (var childNode in node.ChildNodes)
				{
					ReadNode(childNode, stringBuilder);
				}
			}
		}

		private static void ReplaceGaebImageNodes(HtmlNode gaebImageNode)
		{
			// GAEB images export the file type into an attribute, but their content is a Base64 string.
			// We need to replace such nodes by 'img' because other exports can't read
			// some random 'image' HTML tag, and as the base64 content is in an `img` tag
			// we should replace the node to be understood by other exports
			gaebImageNode.Name = "img";

			// A missing type, or one that is not recognized as PNG, GIF or JPG/JPEG, removes the
			// node.
			var gaebImageType = gaebImageNode.Attributes.FirstOrDefault(attribute => attribute.Name == "type")
				?.Value
				?.ToUpperInvariant();

			if (string.IsNullOrWhiteSpace(gaebImageType))
			{
				gaebImageNode.Remove();
				return;
			}

			// Processed types:
			// PNG
			// JPG or JPEG
			// GIF.
			string imageType;
			// Checks substrings of the upper-cased type in this order; for example image/jpg
			// becomes JPG and maps to jpeg.
			if (gaebImageType.Contains("PNG"))
			{
				imageType = "png";
			}
			else if (gaebImageType.Contains("GIF"))
			{
				imageType = "gif";
			}
			else if (gaebImageType.Contains("JPG") || gaebImageType.Contains("JPEG"))
			{
				imageType = "jpeg";
			}
			else
			{
				imageType = null;
			}

			if (string.IsNullOrWhiteSpace(imageType))
			{
				gaebImageNode.Remove();
				return;
			}

			// Image Type and Content into the src attribute for an HTML 'img' tag
			var imageSource = $"data:image/{imageType};base64,{gaebImageNode.InnerText}";
			// The payload was already captured from InnerText, so clearing the children leaves an
			// empty img that carries only the data URI.
			foreach (var childNode in gaebImageNode.ChildNodes.ToList())
			{
				childNode.Remove();
			}

			gaebImageNode.Attributes.Add("src", imageSource);
		}
	}

	/// <summary>
	/// Defaults: OutputHtmlAsXml off, OutputEmptyHtmlAsNull on.
	/// </summary>
	public class GaebHtmlReaderOptions
	{
		/// <summary>
		/// Applied only to the main description document, not to bidder comment documents.
		/// </summary>
		public bool OutputHtmlAsXml { get; set; }
		public bool OutputEmptyHtmlAsNull { get; set; } = true;
	}
}
