/*
 * Rebuilds a split Datanorm line when it holds more fields than the record type has mapped
 * properties. Blank trailing fields are dropped and the rest are joined back with semicolons. The
 * text is then reparsed by the ANTLR DatanormLexer and DatanormParser, and AntlrRecordArrayBuilder
 * produces the new field array for the record type.
 */
using Antlr4.Runtime;
using Dravitia.ProductData.Datanorm.ANTLR;
using Dravitia.ProductData.Shared.Attributes;
using Dravitia.ProductData.Shared.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dravitia.ProductData.Datanorm.Serialization
{
    public static class RawLineRepairer
    {
        public static string[] TryToJoinStringFieldsWithAdditionalSemicolonsIfLengthMissmatch(string[] datanormLineRaw,
            IReadOnlyList<RecordPropertyInfo<FieldBaseAttribute>> properties, Type recordType)
        {
            if (datanormLineRaw == null)
            {
                throw new ArgumentNullException(nameof(datanormLineRaw));
            }

            if (properties == null || !properties.Any())
            {
                throw new ArgumentNullException(nameof(properties));
            }

            if (recordType == null)
            {
                throw new ArgumentNullException(nameof(recordType));
            }

            if (datanormLineRaw.Length <= properties.Count)
            {
                return datanormLineRaw;
            }

            // Reversing, skipping and reversing again strips blank fields from the end only, so
            // "A", "B", "", " " becomes "A;B". If every field is blank, the sequence is empty and
            // Aggregate throws InvalidOperationException.
            var joinedLine = datanormLineRaw
                .Reverse()
                .SkipWhile(l => string.IsNullOrWhiteSpace(l))
                .Reverse()
                .Aggregate((c, n) => c + ";" + n);
            var lexer = new DatanormLexer(new AntlrInputStream(joinedLine));
            var parser = new DatanormParser(new CommonTokenStream(lexer));
            return AntlrRecordArrayBuilder.BuildRecordArray(parser, recordType);
        }
    }
}
