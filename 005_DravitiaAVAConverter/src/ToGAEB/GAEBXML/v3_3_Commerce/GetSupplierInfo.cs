using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3;
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_Commerce
{
    internal static class GetSupplierInfo
    {
        /// <summary>
        /// Returns null for a null party or when none of IDNo, Address, TaxNo and RegNo would be
        /// serialised.
        /// </summary>
        public static tgSupplierInfo Get(PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var result = new tgSupplierInfo();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                result.IDNo = input.Identifier;
            }

            var address = GetAddress.Get(input);
            if (address != null)
            {
                result.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                result.TaxNo = input.VatId;
            }

            if (!string.IsNullOrWhiteSpace(input.RegistrationNumber))
            {
                result.RegNo = input.RegistrationNumber;
            }

            // The required data to actually write in the GAEB XML is way different than in most other standards
            // Thus, we'll fill the GAEBXML object first and check afterwards if something was set to output it to the DataExchange object
            if (!result.ShouldSerializeAny())
            {
                return null;
            }

            return result;
        }

        public static bool ShouldSerializeAny(this tgSupplierInfo input)
        {
            return input.ShouldSerializeIDNo() || input.ShouldSerializeAddress() || input.ShouldSerializeTaxNo() || input.ShouldSerializeRegNo();
        }
    }
}
