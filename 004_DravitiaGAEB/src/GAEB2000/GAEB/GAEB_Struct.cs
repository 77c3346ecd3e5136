/*
 * Abstract structured field type adding no members beyond GAEB_FieldStruct.
 */
using Dravitia.GAEB.GAEB2000.Writer;

namespace Dravitia.GAEB.GAEB2000.GAEB
{
    public abstract class GAEB_Struct : GAEB_FieldStruct
    {
    }
}
