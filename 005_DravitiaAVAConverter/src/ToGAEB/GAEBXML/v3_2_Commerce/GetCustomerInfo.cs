/*
 * Builds the GAEB 3.2 customer info for a party from its identifier and its address. It returns
 * null for a null party, or when the schema type's own ShouldSerialize checks find neither part to
 * write.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    internal static class GetCustomerInfo
    {
        public static tgCustomerInfo Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgCustomerInfo();
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.IDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnObject.Address = address;
            }

            // Returning null instead of an empty object lets the caller leave the customer element
            // out entirely.
            return returnObject.ShouldSerializeAny() ? returnObject : null;
        }

        public static bool ShouldSerializeAny(this tgCustomerInfo input)
        {
            return input.ShouldSerializeIDNo() || input.ShouldSerializeAddress();
        }
    }
}
