using Dravitia.GAEB.GAEB2000.Reader;
using Dravitia.GAEB.GAEB2000.Writer;
using System.Collections.Generic;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Element_Root : GAEB_Root
    {
        // Abstrakte Klasse die die Anforderungen für eine Klasse definiert, die ein GAEB Element-Knoten darstellen kann

        private List<GAEB_Root> _additionalContent;

        #region Öffentliche Methoden

        public abstract GAEB2000ObjectRaw GetRawObject();
        public abstract GAEB2000ObjectRaw GetRawObject(IGaeb2000OutputTransformer gaeb2000OutputTransformer);
        public abstract void SetFromRawObject(GAEB2000ElementRaw GivenRawObject);
        public abstract GAEB2000ElementRaw RawElement { get; }

        #endregion Öffentliche Methoden

        #region GAEB Additional Content

        /// <summary>
        /// Liefert eine Liste mit den im GAEB definierten, jedoch im Anwendungsfall optionalen Elementen
        /// </summary>
        /// <remarks>
        /// Verwendet z.B. Internehmerpreis-Dialoge. Kind-Elemente sind diese in der XSD Liste abstrakten Klassen
        /// </remarks>
        public abstract List<GAEB_Root> ContentsList();
        /// <summary>
        /// Liste der im GAEB definierten, jedoch im Anwendungsfall optionalen Elemente
        /// </summary>
        /// <remarks>
        /// Verwendet z.B. Internehmerpreis-Dialoge. Kind-Elemente sind diese in der XSD Liste abstrakten Klassen
        /// </remarks>
        public List<GAEB_Root> AdditionalContent
        {
            get
            {
                return _additionalContent ?? (_additionalContent = new List<GAEB_Root>());
            }
        }

        #endregion GAEB Additional Content
    }
}
