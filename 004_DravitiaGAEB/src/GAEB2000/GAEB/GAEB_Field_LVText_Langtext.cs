using Dravitia.GAEB.GAEB2000.Reader;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_LVText_Langtext : GAEB_FieldStruct
    {
        #region Instanzen

        // Syntax:   [Langtext]/[/Langtext]
        // Anmerk: Ohne grammatikalische Schlußprüfung
        // Dieses Textfeld darf für die Aufnahme allgemeiner
        // Informationen und Anweisungen des Leistungs-
        // verzeichnisses benutzt werden
        public abstract GAEB2000LangtextRaw Value { get; set; }

        #endregion Instanzen

        #region Implizite Typumwandlungen

        /// <summary>
        /// Liefert den Wert des Feldes aus
        /// </summary>
        public static implicit operator string (GAEB_Field_LVText_Langtext ImplicitValue)
        {
            return ImplicitValue.Value.ToString();
        }

        #endregion Implizite Typumwandlungen
    }
}
