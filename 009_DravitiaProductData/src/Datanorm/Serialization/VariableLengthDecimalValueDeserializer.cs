/*
 * Chooses the decimal layout for a property whose width depends on other data in its record. It
 * asks the V5 rules first and the V4 rules second, and returns the first non-null answer. If
 * neither has a rule for the property, it throws NotImplementedException, so every property routed
 * here needs a rule in one of the two handlers.
 */
using Dravitia.ProductData.Datanorm.Serialization.V4;
using Dravitia.ProductData.Datanorm.Serialization.V5;
using System;
using System.Reflection;

namespace Dravitia.ProductData.Datanorm.Serialization
{
    public static class VariableLengthDecimalValueDeserializer
    {
        public static VariableDecimalLength GetDynamicDecimalLengths(PropertyInfo propertyInfo, RecordBase record)
        {
            if (propertyInfo == null)
            {
                throw new ArgumentNullException(nameof(propertyInfo));
            }

            if (record == null)
            {
                throw new ArgumentNullException(nameof(record));
            }

            // The pattern "is { }" matches any non-null result and binds it, so a null from V5
            // falls through to the V4 check.
            if (VariableLengthDecimalValueDeserializerV5.TryHandleDatanormV5Values(
                propertyInfo, record) is { } resultV5)
            {
                return resultV5;
            }

            if (VariableLengthDecimalValueDeserializerV4.TryHandleDatanormV4Values(
                propertyInfo, record) is { } resultV4)
            {
                return resultV4;
            }

            throw new NotImplementedException($"There is no implementation to handle variable decimal lengths for property: '{propertyInfo.Name}'" +
                $"on type: '{propertyInfo.DeclaringType}'");
        }
    }
}
