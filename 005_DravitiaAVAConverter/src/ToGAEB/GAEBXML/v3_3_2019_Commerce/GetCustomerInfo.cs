/*
 * Builds the customer info element for GAEB XML 3.3 (2019 schema) from a party record. A non-blank
 * identifier is copied into IDNo, and the address comes from the shared GetAddress converter. The
 * result is replaced by null when nothing in it would be written, so callers can assign it
 * straight to an optional property without producing an empty customer block.
 */
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    /// <summary>
    /// Converts a <see cref="Contents.PartyInformation"/> instance to a <see cref="tgCustomerInfo"/>
    /// </summary>
    internal static class GetCustomerInfo
    {
        public static tgCustomerInfo Get(Contents.PartyInformation input)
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

            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// True when IDNo or Address passes its generated ShouldSerialize check. Get uses this as
        /// its emptiness test before returning the element.
        /// </summary>
        public static bool ShouldSerializeAny(this tgCustomerInfo input)
        {
            return input.ShouldSerializeIDNo()
                || input.ShouldSerializeAddress();
        }
    }
}
