/*
 * Abstract formula field holding its content as a plain string. The implicit conversion to string
 * returns null for a null field and otherwise Value unchanged.
 */
namespace Dravitia.GAEB.GAEB2000.GAEB
{
    /// <summary>
    /// Feld, dessen Inhalt unverändert übernommen wird
    /// </summary>
    public abstract class GAEB_Field_MathFormel : GAEB_FieldStruct
    {
        public abstract string Value { get; set; }
        public static implicit operator string(GAEB_Field_MathFormel ImplicitValue)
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
    }
}
