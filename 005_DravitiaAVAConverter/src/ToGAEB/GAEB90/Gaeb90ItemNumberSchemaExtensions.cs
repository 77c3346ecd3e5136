/*
 * Computes the total digit width of an item number schema as the sum of its four tier lengths,
 * position id length and index length, and shrinks a schema in place until that sum is at most
 * nine. A null schema counts as length zero, so trimming a null schema does nothing.
 */
using Dravitia.GAEB.GAEB90.GAEB;

namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    public static class Gaeb90ItemNumberSchemaExtensions
    {
        public static int GetItemNumberSchemaLength(this ItemNumberSchema schema)
        {
            if(schema == null)
            {
                return 0;
            }
            return schema.FirstTierLength + schema.SecondTierLength + schema.ThirdTierLength + schema.FourthTierLength + schema.PositionIdLength + schema.IndexLength;
        }

        public static void TrimTotalLengthToNine(this ItemNumberSchema schema)
        {
            // One digit is removed per pass, from the index first, then the position id, then the
            // fourth down to the first tier. For example, tiers 2,2,2,2 with position id 4 and
            // index 1 (13 in all) lose the index and then three position digits, ending at
            // 2,2,2,2,1,0.
            while (schema.GetItemNumberSchemaLength() > 9)
            {
                if (schema.IndexLength > 0)
                {
                    schema.IndexLength--;
                }
                else if (schema.PositionIdLength > 0)
                {
                    schema.PositionIdLength--;
                }
                else if (schema.FourthTierLength > 0)
                {
                    schema.FourthTierLength--;
                }
                else if (schema.ThirdTierLength > 0)
                {
                    schema.ThirdTierLength--;
                }
                else if (schema.SecondTierLength > 0)
                {
                    schema.SecondTierLength--;
                }
                else if (schema.FirstTierLength > 0)
                {
                    schema.FirstTierLength--;
                }
                else
                {
                    break;
                }
            }
        }
    }
}
