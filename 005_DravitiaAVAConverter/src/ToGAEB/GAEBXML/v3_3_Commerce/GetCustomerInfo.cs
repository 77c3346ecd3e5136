/*
 * Maps party information to a GAEB XML 3.3 customer info. A non-blank identifier becomes IDNo, and
 * the address comes from the shared v3_3 GetAddress mapping. It returns null for null input, or
 * when neither IDNo nor Address would serialize, so an empty customer element is left out.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetCustomerInfo
    {
        public static tgCustomerInfo Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var customerInfo = new tgCustomerInfo();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                customerInfo.IDNo = input.Identifier;
            }

            var address = v3_3.GetAddress.Get(input);
            if (address != null)
            {
                customerInfo.Address = address;
            }
            if (!customerInfo.ShouldSerializeAny())
            {
                return null;
            }

            return customerInfo;
        }

        public static bool ShouldSerializeAny(this tgCustomerInfo input)
        {
            return input.ShouldSerializeIDNo() || input.ShouldSerializeAddress();
        }
    }
}
