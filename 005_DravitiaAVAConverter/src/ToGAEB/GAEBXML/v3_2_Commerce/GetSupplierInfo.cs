/*
 * Converts a party into GAEB supplier info. It reuses the v3_2 address conversion and copies the
 * ID, VAT and registration numbers when they hold non-whitespace text; null input or an empty
 * result gives null.
 */
using Dravitia.AVA.Contents;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013;

namespace Dravitia.AVA.Converter.ToGAEB.GAEBXML.v3_2_Commerce
{
    internal static class GetSupplierInfo
    {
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
            var addressResult = v3_2.GetAddress.Get(input);
            if (addressResult != null)
            {
                result.Address = addressResult;
            }
            if (!string.IsNullOrWhiteSpace(input.VatId))
            {
                result.TaxNo = input.VatId;
            }
            if (!string.IsNullOrWhiteSpace(input.RegistrationNumber))
            {
                result.RegNo = input.RegistrationNumber;
            }
            // A supplier with no ID, address, tax or registration number is dropped as empty.
            if (!result.ShouldSerializeAny())
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// TaxNo and RegNo are tested for non-whitespace text directly, while IDNo and Address rely
        /// on their ShouldSerialize checks.
        /// </summary>
        public static bool ShouldSerializeAny(this tgSupplierInfo input)
        {
            return input.ShouldSerializeIDNo()
                || input.ShouldSerializeAddress()
                || !string.IsNullOrWhiteSpace(input.TaxNo)
                || !string.IsNullOrWhiteSpace(input.RegNo);
        }
    }
}
