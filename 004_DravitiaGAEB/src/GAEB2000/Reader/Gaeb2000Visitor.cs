using Dravitia.GAEB.ANTLR;
using System;
using System.Collections.Generic;
using Antlr4.Runtime.Misc;

namespace Dravitia.GAEB.GAEB2000.Reader
{
    public class Gaeb2000Visitor : GAEB2000ParserBaseVisitor<GAEB2000ObjectRaw>
    {
        #region root

        public override GAEB2000ObjectRaw VisitFoundRoot([NotNull] GAEB2000Parser.FoundRootContext context)
        {
            return (GAEB2000ElementRaw)VisitFoundElement((GAEB2000Parser.FoundElementContext)context.gaebStart);
        }

        #endregion root

        #region element

        public override GAEB2000ObjectRaw VisitFoundElement([NotNull] GAEB2000Parser.FoundElementContext context)
        {
            var element = new GAEB2000ElementRaw();

            element.Name = context.definition.Text.Substring(7, context.definition.Text.Length - 8);
            var tempObjectsList = new List<GAEB2000ObjectRaw>();
            for (int i = 1; i < context.children.Count - 1; i++)
            {
                FoundSingleChildElement(context, i, tempObjectsList, element);
            }

            // Zeichensatz Fehlerbehebung
            if (context.exception != null)
            {
                try
                {
                    var index = context.children.Count - 1;
                    FoundSingleChildElement(context, index, tempObjectsList, element);
                }
                catch
                {
                    // Just trying to read the additional element or content, 
                    // this may fail due to the encoded and error prone .D81 files
                }
            }
  
            element.Objects = tempObjectsList;
           

            return element;
        }

        // Extracted for the use in error handling when reading .D81 with incorrect encoded Zeichensatz
        private void FoundSingleChildElement(GAEB2000Parser.FoundElementContext context, int index, List<GAEB2000ObjectRaw> tempObjectsList, GAEB2000ElementRaw elementToReturn)
        {
            if (context.children[index] is GAEB2000Parser.FoundElementContext childElement)
            {
                if (childElement.children.Count >= 3) // Cannot be an empty element
                {
                    var rawElement = (GAEB2000ElementRaw)VisitFoundElement(childElement);
                    if (rawElement.Objects != null && rawElement.Objects.Count > 0) // Empty elements should be dumped and will be taken from the default value
                    {
                        tempObjectsList.Add(rawElement);
                    }
                }
            }
            else if (context.children[index] is GAEB2000Parser.FoundFieldContext childField)
            {
                if (childField.content != null) // Cannot be an empty field
                {
                    if (elementToReturn.Name != "LVBereich")
                    {
                        tempObjectsList.Add((GAEB2000FieldRaw)VisitFoundField(childField, false));
                    }
                    else
                    {
                        tempObjectsList.Add((GAEB2000FieldRaw)VisitFoundField(childField, true));
                    }
                }
            }
            else if (context.children[index] is GAEB2000Parser.FoundLangtextContext childLangtext)
            {
                if (childLangtext?.lang?.content != null)
                {
                    var text = Gaeb2000CharacterEncoder.DecodeGaeb2000String(childLangtext.lang.content.GetText());
                    tempObjectsList.Add(new GAEB2000LangtextRaw
                    {
                        Name = "Langtext",
                        RtfText = text
                    });
                }
            }
        }

        #endregion element

        #region field

        private GAEB2000ObjectRaw VisitFoundField([NotNull] GAEB2000Parser.FoundFieldContext context, bool FieldIsLVBereich)
        {
            var field = new GAEB2000FieldRaw();

            field.Name = context.definition.Text.TrimStart('[').TrimEnd(']');
            if (FieldIsLVBereich && field.Name == "Bez")
            {
                field.Name = "BezTx"; // Rename Bez to BezTx for the LVBereich elements, because they are the only exception.
            }

            field.Content = ReadFieldValue(context.content.GetText());

            return field;
        }

        /// <summary>
        /// Trims trailing whitespace and replaces all line breaks including the following indents with "\r\n". Returns null instead of string.Empty, if fieldContent is null
        /// </summary>
        private string ReadFieldValue(string fieldContent)
        {
            if (fieldContent == null)
            {
                return null;
            }

            if (System.Text.RegularExpressions.Regex.IsMatch(fieldContent, "\r\n?|\n"))
            {
                return Gaeb2000CharacterEncoder.DecodeGaeb2000String(System.Text.RegularExpressions.Regex.Replace(fieldContent, @"(\r\n?|\n)[^\S\r\n]*", "\r\n")).TrimEnd();
            }
            else
            {
                return Gaeb2000CharacterEncoder.DecodeGaeb2000String(fieldContent);
            }
        }
        #endregion field
    }
}
