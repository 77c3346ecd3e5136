using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1b
{
/// <summary>
///Summenzeile
///</summary>
[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
public partial class SumKalLohn1b_Field : GAEB_Struct 
{
    public override string GetName()
    {
        return @"SumKalLohn1b";
    }
    public Betrag1_Field Betrag1 { get; set; }
    public Betrag2_Field Betrag2 { get; set; }
    public override bool Valid()
    {
        return this._Valid();
    }
    /// This function will validate this element
    private bool _Valid()
    {
        if (this.Betrag1 == null)
        {
            return false;
        }
        if (!this.Betrag1.Valid())
        {
            return false;
        }
        if (this.Betrag2 != null && !this.Betrag2.Valid())
        {
            return false;
        }
        List<string> aFieldOrder = new List<string>();
        if (this.Betrag1 != null)
        {
            aFieldOrder.Add("Betrag1");
        }
        if (this.Betrag2 != null)
        {
            aFieldOrder.Add("Betrag2");
        }
        if (!StructureOrderValidator.ValidateStructure(aFieldOrder.Aggregate("", (Current, CurrentField) => Current + CurrentField), "SumKalLohn1b"))
        {
            return false;
        }
        return true;
    }
    public override string ToString()
    {
        string aStrToReturn = "";
        aStrToReturn += (this.Betrag1 != null ? this.Betrag1.ToString().Replace("|", "\\|") : string.Empty) + "|";
        aStrToReturn += (this.Betrag2 != null ? this.Betrag2.ToString().Replace("|", "\\|") : string.Empty);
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
        this.Betrag1 = new Betrag1_Field(1);
        this.Betrag1.SetFromString(aSplit[0]);
        this.Betrag2 = new Betrag2_Field(2);
        this.Betrag2.SetFromString(aSplit[1]);
    }
    public SumKalLohn1b_Field(int GivenOrder)
    {
        this.Order = GivenOrder;
    }
}
}
