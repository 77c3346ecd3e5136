/*
 * Maps a party onto a GAEB 3.2 delivery place info in the same way as the customer info: the
 * identifier becomes IDNo and the address comes from GetAddress. The result is null when the party
 * is null or when nothing would be serialized.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    internal static class GetDeliveryPlaceInfo
    {
        public static tgDeliveryPlaceInfo Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgDeliveryPlaceInfo();
            // Blank or whitespace identifiers stay unset, so they are not written.
            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.IDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnObject.Address = address;
            }

            // The ShouldSerializeAny extension below decides between the filled object and null.
            return returnObject.ShouldSerializeAny() ? returnObject : null;
        }

        public static bool ShouldSerializeAny(this tgDeliveryPlaceInfo input)
        {
            return input.ShouldSerializeIDNo() || input.ShouldSerializeAddress();
        }
    }
}
