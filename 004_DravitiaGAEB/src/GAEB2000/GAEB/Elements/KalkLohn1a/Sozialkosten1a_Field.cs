using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1a
{
/// <summary>
///Sozialkosten
///</summary>
[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
public partial class Sozialkosten1a_Field : GAEB_Struct 
{
    public override string GetName()
    {
        return @"Sozialkosten1a";
    }
    public Zuschlag_Field Zuschlag { get; set; }
    public Betrag_Field Betrag { get; set; }
    public override bool Valid()
    {
        return this._Valid();
    }
    /// This function will validate this element
    private bool _Valid()
    {
        if (this.Zuschlag == null)
        {
            return false;
        }
        if (!this.Zuschlag.Valid())
        {
            return false;
        }
        if (this.Betrag == null)
        {
            return false;
        }
        if (!this.Betrag.Valid())
        {
            return false;
        }
        List<string> aFieldOrder = new List<string>();
        if (this.Zuschlag != null)
        {
            aFieldOrder.Add("Zuschlag");
        }
        if (this.Betrag != null)
        {
            aFieldOrder.Add("Betrag");
        }
        if (!StructureOrderValidator.ValidateStructure(aFieldOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField), "Sozialkosten1a"))
        {
            return false;
        }
        return true;
    }
    public override string ToString()
    {
        string aStrToReturn = "";
        aStrToReturn += (this.Zuschlag != null ? this.Zuschlag.ToString().Replace("|", "\\|") : string.Empty) + "|";
        aStrToReturn += (this.Betrag != null ? this.Betrag.ToString().Replace("|", "\\|") : string.Empty);
        return aStrToReturn;
    }
    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        return this.ToString();
    }
    public override void SetFromString(string ValueToSet)
    {
        List<string> aSplit = new List<string>();
        var aValues = Regex.Split(ValueToSet, @"\|");
        foreach (var aCurrentValue in aValues)
        {
            // If we have an empty split, we just add the empty split and continue
            if (aSplit.Count == 0)
            {
                aSplit.Add(aCurrentValue);
            }
            else
            {
                // If the last element ended on a backslash, we need to continue this element, since it contained an escaped | char
                if (aSplit[aSplit.Count - 1].Length > 0 && aSplit[aSplit.Count - 1][aSplit[aSplit.Count - 1].Length - 1] == '\\')
                {
                    aSplit[aSplit.Count - 1] += "|" + aCurrentValue;
                }
                else
                {
                    aSplit.Add(aCurrentValue);
                }
            }
        }
        if (aSplit.Count != 2)
        {
            return;
        }
        this.Zuschlag = new Zuschlag_Field(1);
        this.Zuschlag.SetFromString(aSplit[0]);
        this.Betrag = new Betrag_Field(2);
        this.Betrag.SetFromString(aSplit[1]);
    }
    public Sozialkosten1a_Field(int GivenOrder)
    {
        this.Order = GivenOrder;
    }
}
}
