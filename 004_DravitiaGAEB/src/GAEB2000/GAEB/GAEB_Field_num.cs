/*
 * Abstract field with a nullable decimal. The implicit conversion maps an unset Value to 0, but a
 * null field throws a NullReferenceException.
 */
namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_num : GAEB_FieldStruct
    {
        #region Instanzen

        public abstract decimal? Value { get; set; }

        #endregion Instanzen

        public static implicit operator decimal(GAEB_Field_num ImplicitValue)
        {
            return ImplicitValue.Value.GetValueOrDefault();
        }
    }
}
