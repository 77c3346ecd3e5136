/*
 * Names the two kinds of XML validation result: schema errors and critical errors.
 */
namespace Dravitia.ProductData.Shared.Validation.XML
{
    public enum ResultType
    {
        XmlSchemaError,
        CriticalError
    }
}
