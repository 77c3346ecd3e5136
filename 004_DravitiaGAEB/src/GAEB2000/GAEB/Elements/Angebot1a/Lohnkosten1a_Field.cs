namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1a
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Dravitia.GAEB.ANTLR;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Lohnkosten1a_Field
        : GAEB_Struct
    {
        public override string GetName()
        {
            var returnString = "Lohnkosten1a";
            return returnString;
        }
        // public properties
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1a.EKT_Field EKT { get; set; }
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1a.Zuschlag_Field Zuschlag { get; set; }
        public Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1a.AgbSumme_Field AgbSumme { get; set; }

        // validation methods
        public override bool Valid()
        {
            return (this._Valid());
        }
        private bool _Valid()
        {
            if (this.EKT == null)
            { return (false); }

            if (!this.EKT.Valid())
            { return (false); }

            if (this.Zuschlag == null)
            { return (false); }

            if (!this.Zuschlag.Valid())
            { return (false); }

            if (this.AgbSumme == null)
            { return (false); }

            if (!this.AgbSumme.Valid())
            { return (false); }

            var _elementList = new List<string>();

            if (this.EKT != null)
            {
                _elementList.Add("EKT");
            }

            if (this.Zuschlag != null)
            {
                _elementList.Add("Zuschlag");
            }

            if (this.AgbSumme != null)
            {
                _elementList.Add("AgbSumme");
            }

            var elementList = _elementList.Aggregate("", (Current, CurrentField) => Current + (CurrentField));
            var regexCheckPossible = StructureOrderValidator.ValidateStructure(elementList, "Lohnkosten1a");
            if (regexCheckPossible == false) { return (false); }

            return (true);
        }

        // transform to string (e.g. for transmit)
        public override string ToString()
        {
            var tmpString = "";
            tmpString += this.EKT?.ToString().Replace("|", "\\|") ?? string.Empty;
            tmpString += "|";
            tmpString += this.Zuschlag?.ToString().Replace("|", "\\|") ?? string.Empty;
            tmpString += "|";
            tmpString += this.AgbSumme?.ToString().Replace("|", "\\|") ?? string.Empty;
            return (tmpString);
        }
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var splitString = Regex.Split(ValueToSet, @"\|");
            var stringList = new List<string>();
            foreach (var item in splitString)
            {
                if (stringList.Count == 0)
                {
                    stringList.Add(item);
                    continue;
                }

                if (stringList[stringList.Count - 1].Length > 0 &&
                    stringList[stringList.Count - 1][stringList[stringList.Count - 1].Length - 1] == '\\')
                {
                    stringList[stringList.Count - 1] += "|" + item;
                    continue;
                }

                stringList.Add(item);
            }

            if (stringList.Count != 3)
            {
                return;
            }

            this.EKT = new EKT_Field(1);
            this.EKT.SetFromString(stringList[0]);

            this.Zuschlag = new Zuschlag_Field(2);
            this.Zuschlag.SetFromString(stringList[1]);

            this.AgbSumme = new AgbSumme_Field(3);
            this.AgbSumme.SetFromString(stringList[2]);
        }

        // construction
        public Lohnkosten1a_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    } // class
} // ns
