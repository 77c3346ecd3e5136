namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Zahlung_Field : GAEB_Struct
    {
        public override string GetName() { return "Zahlung"; }

        /// <summary>
        /// Art der Abschlagszahlung
        /// </summary>
        public ZaArt_Field ZaArt { get; set; }

        /// <summary>
        /// Zahlungsdatum
        /// </summary>
        public Datum_Field Datum { get; set; }

        /// <summary>
        /// Rechnungszähler
        /// </summary>
        public ReZahl_Field ReZahl { get; set; }

        /// <summary>
        /// Brutto-Betrag
        /// </summary>
        public Betrag_Field Betrag { get; set; }

        /// <summary>
        /// Wert zur Berechnung des Anweisungsbetrags
        /// </summary>
        public AnweisBetrag_Field AnweisBetrag { get; set; }


        #region Override_Base

        /// <summary>
        /// Checks the Field's values, each sub-field's validity and the right order of the sub-fields
        /// </summary>
        public override bool Valid()
        {
            return _Valid();
        }

        bool _Valid()
        {
            // Checking all mandatory fields
            if (ZaArt == null) { return false; }
            if (!ZaArt.Valid()) { return false; }
            if (Datum == null) { return false; }
            if (!Datum.Valid()) { return false; }
            if (ReZahl == null) { return false; }
            if (!ReZahl.Valid()) { return false; }
            if (Betrag == null) { return false; }
            if (!Betrag.Valid()) { return false; }
            // Checking all non-mandatory fields
            if (AnweisBetrag != null && !AnweisBetrag.Valid()) { return false; }

            // Validating the SubField order
            var myFields = new List<string>();
            if (ZaArt != null)
            {
                myFields.Add("ZaArt");
            }
            if (Datum != null)
            {
                myFields.Add("Datum");
            }
            if (ReZahl != null)
            {
                myFields.Add("ReZahl");
            }
            if (Betrag != null)
            {
                myFields.Add("Betrag");
            }
            if (AnweisBetrag != null)
            {
                myFields.Add("AnweisBetrag");
            }
            var fieldString = myFields.Aggregate("", (Current, CurrentField) => Current + CurrentField); if (!Dravitia.GAEB.ANTLR.StructureOrderValidator.ValidateStructure(fieldString, "Zahlung")) { return false; }

            return true;
        }

        /// <summary>
        /// Returns a string representation of the struct's value(s)
        /// Is in the right format for later printing into a file
        /// </summary>
        public override string ToString()
        {
            string AllStrings = @"";
            AllStrings += (ZaArt?.ToString().Replace(@"|", @"\|") ?? string.Empty) + @"|";
            AllStrings += (Datum?.ToString().Replace(@"|", @"\|") ?? string.Empty) + @"|";
            AllStrings += (ReZahl?.ToString().Replace(@"|", @"\|") ?? string.Empty) + @"|";
            AllStrings += (Betrag?.ToString().Replace(@"|", @"\|") ?? string.Empty) + @"|";
            AllStrings += AnweisBetrag?.ToString().Replace(@"|", @"\|") ?? string.Empty;
            return AllStrings;
        }

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
            => ToString();

        /// <summary>
        /// Sets the field's values based on the given string
        /// Important: The field will split the input on | characters. If you have a string that contains a
        /// | character and it should NOT be treated as separator, escape it using \| (Backslash + Pipe character)
        /// </summary>
        public override void SetFromString(string ValueToSet)
        {
            List<string> SplittedValues = new List<string>();

            var words = Regex.Split(ValueToSet, @"\|");

            foreach (var word in words)
            {
                if (SplittedValues.Count == 0)
                {
                    SplittedValues.Add(word);
                }
                else
                {
                    if (SplittedValues[SplittedValues.Count - 1].Length > 0 &&
                        SplittedValues[SplittedValues.Count - 1][SplittedValues[SplittedValues.Count - 1].Length - 1] == @"\"[0])
                    {
                        SplittedValues[SplittedValues.Count - 1] += @"|" + word; // add the | that was escaped using \| to the token and combine it with the last token
                    }
                    else
                    {
                        SplittedValues.Add(word);
                    }
                }
            }
            if (SplittedValues.Count != 5)
            {
                return;
            }
            ZaArt = new ZaArt_Field(1); ZaArt.SetFromString(SplittedValues[0]);
            Datum = new Datum_Field(2); Datum.SetFromString(SplittedValues[1]);
            ReZahl = new ReZahl_Field(3); ReZahl.SetFromString(SplittedValues[2]);
            Betrag = new Betrag_Field(4); Betrag.SetFromString(SplittedValues[3]);
            AnweisBetrag = new AnweisBetrag_Field(5); AnweisBetrag.SetFromString(SplittedValues[4]);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructs a new Zahlung_Field. The order is the position of this field in a struct.
        /// </summary>
        public Zahlung_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion
    }
}
