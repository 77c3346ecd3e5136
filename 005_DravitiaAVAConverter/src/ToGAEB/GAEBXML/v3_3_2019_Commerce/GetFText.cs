using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    /// <summary>
    /// Builds a plain free text (FText) from HTML fragments, for order and note texts that the
    /// schema holds without text complements.
    /// </summary>
    internal static class GetFText
    {
        // Created once: a serializer with a root override is not cached by the framework.
        private static readonly XmlSerializer FTextTcAsFTextSerializer =
            new XmlSerializer(typeof(tgFTextTC), new XmlRootAttribute(nameof(tgFText)));

        private static readonly XmlSerializer FTextSerializer = new XmlSerializer(typeof(tgFText));

        /// <summary>
        /// The fragments are converted in order as the description writer converts a long text.
        /// Text complements have no place in a plain free text and are left out; the remaining
        /// items are carried over element by element. No fragments give an empty free text.
        /// </summary>
        public static tgFText Get(IEnumerable<string> html)
        {
            var fTextTc = v3_3_2019.GetDescription.GetFTextTcFromHtmlTexts(html?.Where(h => h != null) ?? Enumerable.Empty<string>());
            var items = new List<object>();
            var itemNames = new List<ItemsChoiceType2>();
            for (var i = 0; i < (fTextTc.Items?.Length ?? 0); i++)
            {
                if (fTextTc.ItemsElementName[i] == ItemsChoiceType2.TextComplement)
                {
                    continue;
                }
                items.Add(fTextTc.Items[i]);
                itemNames.Add(fTextTc.ItemsElementName[i]);
            }

            if (items.Count == 0)
            {
                return new tgFText();
            }

            fTextTc.Items = items.ToArray();
            fTextTc.ItemsElementName = itemNames.ToArray();

            // The text-complement variants (pTC, divTC, tableTC ...) write the same elements as
            // their plain counterparts, so one XML round trip turns the one into the other.
            using (var writer = new StringWriter())
            {
                FTextTcAsFTextSerializer.Serialize(writer, fTextTc);
                using (var reader = new StringReader(writer.ToString()))
                {
                    return (tgFText)FTextSerializer.Deserialize(reader);
                }
            }
        }
    }
}
