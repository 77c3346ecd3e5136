/*
 * Abstract field holding a TimeSpan. The implicit conversion returns Value directly, so converting
 * a null field throws a NullReferenceException instead of giving TimeSpan.Zero.
 */
using System;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_Uhrzeit : GAEB_FieldStruct
    {
        #region Instanzen

        public abstract TimeSpan Value { get; set; }

        #endregion Instanzen

        #region Implizite Typumwandlungen

        /// <summary>
        /// Liefert den Wert des Feldes aus
        /// </summary>
        public static implicit operator TimeSpan(GAEB_Field_Uhrzeit ImplicitValue)
        {
            return ImplicitValue.Value;
        }

        #endregion Implizite Typumwandlungen
    }
}
