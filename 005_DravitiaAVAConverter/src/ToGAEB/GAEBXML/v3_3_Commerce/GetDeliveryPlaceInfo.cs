/*
 * Maps party information to a GAEB XML 3.3 delivery place info in the same way as the customer
 * mapping. A non-blank identifier becomes IDNo, and the address comes from v3_3 GetAddress. Null
 * input, or a result where neither IDNo nor Address would serialize, yields null, so no empty
 * delivery place is written.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetDeliveryPlaceInfo
    {
        public static tgDeliveryPlaceInfo Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var deliveryPlaceInfo = new tgDeliveryPlaceInfo();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                deliveryPlaceInfo.IDNo = input.Identifier;
            }

            var address = v3_3.GetAddress.Get(input);
            if (address != null)
            {
                deliveryPlaceInfo.Address = address;
            }
            if (!deliveryPlaceInfo.ShouldSerializeAny())
            {
                return null;
            }

            return deliveryPlaceInfo;
        }

        public static bool ShouldSerializeAny(this tgDeliveryPlaceInfo input)
        {
            return input.ShouldSerializeIDNo() || input.ShouldSerializeAddress();
        }
    }
}
