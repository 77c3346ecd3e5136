/*
 * Holds catalogue-type keys, all prefixed "IDSConnect_"; customer and supplier each get a
 * position-number key and a matching sub-position key.
 */
namespace Dravitia.ProductData.IdsConnect
{
    public static class IdsConnectConstants
    {
        /// <summary>
        /// The confirmation-type key stands apart from the four reference-item keys below.
        /// </summary>
        public const string CATALOGUE_TYPE_CONFIRMATION_TYPE = "IDSConnect_ConfirmationType";
        public const string CATALOGUE_TYPE_REF_ITEMS_CUSTOMER = "IDSConnect_CustomerPosNr";
        public const string CATALOGUE_TYPE_REF_ITEMS_CUSTOMER_SUB_NO = "IDSConnect_CustomerSubPosNr";
        public const string CATALOGUE_TYPE_REF_ITEMS_SUPPLIER = "IDSConnect_SupplierPosNr";
        public const string CATALOGUE_TYPE_REF_ITEMS_SUPPLIER_SUB_NO = "IDSConnect_SupplierSubPosNr";
    }
}
