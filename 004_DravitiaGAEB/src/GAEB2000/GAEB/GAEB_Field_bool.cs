/*
 * Abstract field with a nullable bool value. The implicit conversion to bool gives false both for
 * a null field and for an unset Value, and otherwise gives the stored value.
 */
namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_bool : GAEB_FieldStruct
    {
        #region Instanzen

        public abstract bool? Value { get; set; }
        public static implicit operator bool(GAEB_Field_bool ImplicitValue)
        {
            if (ImplicitValue == null)
            {
                return false;
            }
            else if (ImplicitValue.Value.HasValue)
            {
                return ImplicitValue.Value.Value;
            }
            else
            {
                return false;
            }
        }

        #endregion Instanzen
    }
}
