using Dravitia.Calculator;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Lokalitaet
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Teilschl_Field : GAEB_Field_alphanum
    {
        private string _Value;

        public override string GetName()
        {
            return "Teilschl";
        }

        public override string Value
        {
            get
            {
                return this._Value;
            }

            set
            {
                this._Value = value;
            }
        }

        public override bool Valid()
        {
            return this._Valid(this._Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }

            if (ValueToSet.Length > 20)
            {
                return false;
            }

            return true;
        }

        public override string ToString()
        {
            if (this._Value != null)
            {
                return this._Value;
            }

            return "";
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var NewString = ValueToSet;
            if (ValueToSet.Length > 20)
            {
                NewString = ValueToSet.Substring(0, 20);
            }

            if (this._Valid(NewString))
            {
                this.Value = NewString;
            }
        }


        public Teilschl_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

    }

}
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Lokalitaet
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Variable_Field : GAEB_Struct
    {

        public override string GetName()
        {
            return "Variable";
        }

        public GAEB.Elements.Lokalitaet.Name_Field Name { get; set; }


        public GAEB.Elements.Lokalitaet.Bez_Field Bez { get; set; }


        public GAEB.Elements.Lokalitaet.Ansatz_Field Ansatz { get; set; }


        public GAEB.Elements.Lokalitaet.Wert_Field Wert { get; set; }


        public GAEB.Elements.Lokalitaet.ME_Field ME { get; set; }


        public GAEB.Elements.Lokalitaet.Art_Field Art { get; set; }


        public GAEB.Elements.Lokalitaet.CADId_Field CADId { get; set; }


        public override bool Valid()
        {
            return this._Valid();
        }

        private bool _Valid()
        {
            if (this.Name == null)
            {
                return false;
            }

            if (!this.Name.Valid())
            {
                return false;
            }

            if (this.Bez != null)
            {
                if (!this.Bez.Valid())
                {
                    return false;
                }
            }

            if (this.Ansatz != null)
            {
                if (!this.Ansatz.Valid())
                {
                    return false;
                }
            }

            if (this.Wert != null)
            {
                if (!this.Wert.Valid())
                {
                    return false;
                }
            }

            if (this.ME == null)
            {
                return false;
            }

            if (!this.ME.Valid())
            {
                return false;
            }

            if (this.Art != null)
            {
                if (!this.Art.Valid())
                {
                    return false;
                }
            }

            if (this.CADId != null)
            {
                if (!this.CADId.Valid())
                {
                    return false;
                }
            }

            var SelectedFields = new List<string>();
            if (this.Name != null)
            {
                SelectedFields.Add("Name");
            }

            if (this.Bez != null)
            {
                SelectedFields.Add("Bez");
            }

            if (this.Ansatz != null)
            {
                SelectedFields.Add("Ansatz");
            }

            if (this.Wert != null)
            {
                SelectedFields.Add("Wert");
            }

            if (this.ME != null)
            {
                SelectedFields.Add("ME");
            }

            if (this.Art != null)
            {
                SelectedFields.Add("Art");
            }

            if (this.CADId != null)
            {
                SelectedFields.Add("CADId");
            }

            var IsOrderValid = ANTLR.StructureOrderValidator.ValidateStructure(SelectedFields.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Variable");
            if (!IsOrderValid)
            {
                return false;
            }


            return true;
        }

        public override string ToString()
        {
            return $"{string.Empty}{this.Name?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.Bez?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.Ansatz?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.Wert?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.ME?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.Art?.ToString().Replace("|", @"\|") ?? string.Empty}|{ this.CADId?.ToString().Replace("|", @"\|") ?? string.Empty}";
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return this.ToString();
        }

        public override void SetFromString(string ValueToSet)
        {
            var SplittedString = Regex.Split(ValueToSet, @"\|");
            var SplittedStringList = new List<string>();
            foreach (var SplittedPart in SplittedString)
            {
                if (SplittedStringList.Count == 0)
                {
                    SplittedStringList.Add(SplittedPart);
                    continue;
                }

                if (SplittedStringList[SplittedStringList.Count - 1].Length > 0 &&
                    SplittedStringList[SplittedStringList.Count - 1][SplittedStringList[SplittedStringList.Count - 1].Length - 1] == '\\')
                {
                    SplittedStringList[SplittedStringList.Count - 1] = SplittedStringList[SplittedStringList.Count - 1].Substring(0, SplittedStringList[SplittedStringList.Count - 1].Length - 1) + "|" + SplittedPart;
                }
                else
                {
                    SplittedStringList.Add(SplittedPart);
                }
            }

            if (SplittedStringList.Count != 7)
            {
                return;
            }

            this.Name = new GAEB.Elements.Lokalitaet.Name_Field(1);
            this.Name.SetFromString(SplittedStringList[0]);
            this.Bez = new GAEB.Elements.Lokalitaet.Bez_Field(2);
            this.Bez.SetFromString(SplittedStringList[1]);
            this.Ansatz = new GAEB.Elements.Lokalitaet.Ansatz_Field(3);
            this.Ansatz.SetFromString(SplittedStringList[2]);
            this.Wert = new GAEB.Elements.Lokalitaet.Wert_Field(4);
            this.Wert.SetFromString(SplittedStringList[3]);
            this.ME = new GAEB.Elements.Lokalitaet.ME_Field(5);
            this.ME.SetFromString(SplittedStringList[4]);
            this.Art = new GAEB.Elements.Lokalitaet.Art_Field(6);
            this.Art.SetFromString(SplittedStringList[5]);
            this.CADId = new GAEB.Elements.Lokalitaet.CADId_Field(7);
            this.CADId.SetFromString(SplittedStringList[6]);
        }


        public Variable_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }

    }

}
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Lokalitaet
{
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Wert_Field : GAEB_Field_num
    {
        private decimal? _Value;

        public override string GetName()
        {
            return "Wert";
        }

        public override decimal? Value
        {
            get
            {
                return this._Value;
            }

            set
            {
                if (this._Valid(value))
                {
                    this._Value = value;
                }
            }
        }

        public override bool Valid()
        {
            return this._Valid(this._Value);
        }

        private bool _Valid(decimal? valueToSet)
        {
            if (!valueToSet.HasValue)
            {
                return false;
            }

            if (this.ToFormatString(valueToSet).Length > 12)
            {
                return false;
            }


            return true;
        }

        public override string ToString()
        {
            return this.ToString(null, null);
        }

        public override string ToString(GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (this._Value.HasValue)
            {
                return this.ToFormatString(this._Value, gaeb2000OutputTransformer, parentName);
            }
            else
            {
                return string.Empty;
            }
        }

        public override void SetFromString(string valueToSet)
        {
            decimal parsedValue;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out parsedValue))
            {
                this._Value = parsedValue;
            }
        }

        private string ToFormatString(decimal? numValue)
        {
            return this.ToFormatString(numValue, null, null);
        }

        private string ToFormatString(decimal? numValue, GAEB.IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var TransformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, this.GetName(), parentName);
            if (TransformedValue != null)
            {
                return TransformedValue;
            }

            return $"{numValue:0.000}".TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
        }

        public Wert_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }

    }

}
