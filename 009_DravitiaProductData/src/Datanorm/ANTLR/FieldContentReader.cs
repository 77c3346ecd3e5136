/*
 * Joins the text of a sequence of ANTLR parse-tree contexts or tokens into one string, choosing
 * how by the sequence's single generic type argument.
 */
using System;
using System.Collections;
using System.Linq;
using Antlr4.Runtime;

namespace Dravitia.ProductData.Datanorm.ANTLR
{
    static class FieldContentReader
    {
        public static string GetFieldContent(IEnumerable fieldValues)
        {
            // Null input, an empty sequence, or a runtime type without exactly one generic
            // argument (such as an array or ArrayList) yields an empty string.
            if(fieldValues == null
                || !fieldValues.Cast<object>().Any()
                || fieldValues.GetType().GenericTypeArguments.Length != 1)
            {
                return string.Empty;
            }

            var fieldType = fieldValues.GetType().GenericTypeArguments.Single();

            // The declared element type decides the branch; for example, a List<IToken> holding
            // texts "AB" and "C" returns "ABC".
            if(typeof(ParserRuleContext).IsAssignableFrom(fieldType))
            {
                return fieldValues.Cast<ParserRuleContext>()
                    .Select(i => i.GetText())
                    .Aggregate((c, n) => c + n);
            }
            if(typeof(IToken).IsAssignableFrom(fieldType))
            {
                return fieldValues.Cast<IToken>()
                    .Select(i => i.Text)
                    .Aggregate((c, n) => c + n);
            }

            // Any other element type throws.
            throw new System.NotImplementedException();
        }
    }
}
