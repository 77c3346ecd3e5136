/*
 * Builds the GAEB supplier info block for the commerce export from a party record. It reuses the
 * address builder from the 3.3 award export and adds identifier, tax number and registration
 * number. It returns null when none of these ends up set.
 */
using Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019;
using Dravitia.GAEB.GAEBXML.Schemas.V3_3_2019;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_3_2019_Commerce
{
    internal static class GetSupplierInfo
    {
        public static tgSupplierInfo Get(Contents.PartyInformation input)
        {
            if (input == null)
            {
                return null;
            }

            var returnObject = new tgSupplierInfo();

            if (!string.IsNullOrWhiteSpace(input.Identifier))
            {
                returnObject.IDNo = input.Identifier;
            }

            // The address builder returns null when only placeholders would be written. In that
            // case Address stays unset here.
            var address = GetAddress.Get(input);
            if (address != null)
            {
                returnObject.Address = address;
            }

            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                returnObject.TaxNo = input.VatId;
            }

            if (!string.IsNullOrWhiteSpace(input.RegistrationNumber))
            {
                returnObject.RegNo = input.RegistrationNumber;
            }

            // IDNo, Address, TaxNo and RegNo decide whether the block is kept, so a party with just
            // a tax or registration number is written too.
            if (!returnObject.ShouldSerializeAny())
            {
                return null;
            }

            return returnObject;
        }

        /// <summary>
        /// True when any of the four supplier fields would be serialized.
        /// </summary>
        public static bool ShouldSerializeAny(this tgSupplierInfo input)
        {
            return input.ShouldSerializeIDNo()
                || input.ShouldSerializeAddress()
                || input.ShouldSerializeTaxNo()
                || input.ShouldSerializeRegNo();
        }
    }
}
