/*
 * Abstract field type adding no members beyond GAEB_FieldStruct.
 */
namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Field_enum : GAEB_FieldStruct
    {
    }
}
