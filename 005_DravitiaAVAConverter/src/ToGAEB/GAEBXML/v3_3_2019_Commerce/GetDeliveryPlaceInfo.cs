/*
 * Builds the delivery place element for GAEB XML 3.3 (2019 schema) from a party record, in the
 * same way as the customer info converter. A non-blank identifier becomes IDNo, and GetAddress
 * supplies the address. Null is returned for a null party, or for an element with nothing to
 * serialize.
 */
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    /// <summary>
    /// Converts a <see cref="Contents.PartyInformation"/> instance to a <see cref="tgDeliveryPlaceInfo"/>
    /// </summary>
    internal static class GetDeliveryPlaceInfo
    {
        public static tgDeliveryPlaceInfo Get(Contents.PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgDeliveryPlaceInfo();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.IDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnObject.Address = address;
            }

            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// An extension method that gives Get its emptiness test: the element is kept only if IDNo
        /// or Address passes its ShouldSerialize check.
        /// </summary>
        public static bool ShouldSerializeAny(this tgDeliveryPlaceInfo input)
        {
            return input.ShouldSerializeIDNo()
                || input.ShouldSerializeAddress();
        }
    }
}
