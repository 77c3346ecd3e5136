namespace Dravitia.GAEB.GAEB2000.GAEB
{
    /// <summary>
    /// Instanz eines GAEB-Knotens
    /// </summary>
    public abstract class GAEB_Root
    {
        #region Öffentliche Methoden 

        /// <summary>
        /// Ermittelt ob der Inhalt der erforderlichen Klasse auch laut den GAEB-Versionsbestimmungen gueltig ist
        /// </summary>
        /// <returns>Ob der Inhalt gueltig ist</returns>
        public abstract bool Valid();

        /// <summary>
        ///  Ruft den GAEB-Namen des Elements ab
        /// </summary>
        /// <returns>Der Name</returns>
        public abstract string GetName();

        #endregion Öffentliche Methoden

        public int Order { get; set; }
    }
}
