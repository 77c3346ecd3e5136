namespace Dravitia.GAEB.GAEB2000.GAEB
{
    /// <summary>
    /// Feld, dessen Inhalt unverändert übernommen wird
    /// </summary>
    public abstract class GAEB_Field_Text : GAEB_FieldStruct
    {
        #region Instanzen

        public abstract string Value { get; set; }
        /// <summary>
        /// Wert des Feldes
        /// </summary>
        public static implicit operator string(GAEB_Field_Text ImplicitValue)
        {
            if (ImplicitValue is not null)
            {
                return ImplicitValue.Value;
            }
            else
            {
                return null;
            }
        }
        #endregion Instanzen
    }
}
