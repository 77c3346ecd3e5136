/*
 * Abstract base for GAEB field values: derived types parse their value from text and render it
 * back through an output transformer and the parent's name.
 */
using Dravitia.GAEB.GAEB2000.Writer;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    /// <summary>
    /// Instanz einer erforderlichen GAEB Datenstruktur
    /// </summary>
    public abstract class GAEB_FieldStruct : GAEB_Root
    {
        #region Öffentliche Methoden
        public abstract void SetFromString(string ValueToSet);
        public abstract string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName);
        #endregion Öffentliche Methoden
    }
}
