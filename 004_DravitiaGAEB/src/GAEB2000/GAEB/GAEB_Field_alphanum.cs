/*
 * Abstract field with a string value. The implicit conversion to string returns null when the
 * field itself is null and otherwise returns Value.
 */
namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_alphanum : GAEB_FieldStruct
    {
        #region Instanzen

        public abstract string Value { get; set; }
        public static implicit operator string(GAEB_Field_alphanum ImplicitValue)
        {
            if (ImplicitValue == null)
            {
                return null;
            }
            else
            {
                return ImplicitValue.Value;
            }
        }

        #endregion Instanzen
    }
}
