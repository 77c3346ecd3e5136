/*
 * Abstract field holding a DateTime. The implicit conversion returns Value directly, so converting
 * a null field throws a NullReferenceException instead of giving a default date.
 */
using System;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_Woche : GAEB_FieldStruct
    {
        #region Instanzen

        public abstract DateTime Value { get; set; }

        #endregion Instanzen

        #region Implizite Typumwandlungen

        /// <summary>
        /// Liefert den Wert des Feldes aus
        /// </summary>
        public static implicit operator DateTime(GAEB_Field_Woche ImplicitValue)
        {
            return ImplicitValue.Value;
        }

        #endregion Implizite Typumwandlungen
    }
}
