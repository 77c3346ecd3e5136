/*
 * Copies a V2.0 address into a V2.1 tgAddress field by field, converting only the bank entries
 * into their own V2.1 type.
 */
using Dravitia.GAEB.GAEBXML.Schemas.V2_0;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    internal static class tgAddress
    {
        internal static Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAddress Get(AddressType source)
        {
            // Null input gives null, which callers such as tgAward assign straight to their
            // Address property.
            if(source == null)
            {
                return null;
            }

            var target = new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgAddress();

            // When there are no banks, target.Bank is not assigned; otherwise each bank becomes a
            // tgBank in the same order.
            if(source.Bank != null && source.Bank.Count > 0)
            {
                target.Bank = new System.Collections.Generic.List<Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgBank>();
                foreach (AddressTypeBank item in source.Bank)
                {
                    target.Bank.Add(new Dravitia.GAEB.GAEBXML.Schemas.V2_1.tgBank());
                    target.Bank[target.Bank.Count - 1].AcctNo = item.AcctNo;
                    target.Bank[target.Bank.Count - 1].BRNo = item.BRNo;
                    // The V2.0 bank label field Lbl is stored under the V2.1 name LblBank.
                    target.Bank[target.Bank.Count - 1].LblBank = item.Lbl;
                }
            }

            target.City = source.City;
            target.Contact = source.Contact;
            target.Country = source.Country;
            target.Email = source.Email;
            target.Fax = source.Fax;
            // Items is assigned directly without conversion, unlike the bank entries.
            target.Items = source.Items;
            target.Name1 = source.Name1;
            target.Name2 = source.Name2;
            target.Name3 = source.Name3;
            target.Name4 = source.Name4;
            target.PCode = source.PCode;
            target.Phone = source.Phone;
            target.Street = source.Street;
            target.VATID = source.VATID;

            return target;
        }
    }
}
