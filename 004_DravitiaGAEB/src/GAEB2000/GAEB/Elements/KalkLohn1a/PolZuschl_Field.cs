using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1a
{
/// <summary>
///Zuschlag für Lohnnebenkosten für jede Position
///</summary>
[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
public partial class PolZuschl_Field : GAEB_Field_bool
{
    private bool? _Value;
    public override string GetName()
    {
        return @"PolZuschl";
    }
    public override bool? Value 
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
        return this._Valid();
    }
    /// This function will validate this element
    private bool _Valid()
    {
        if (!this._Value.HasValue) 
        { 
            return false;
        }
        return true;
    }
    public override string ToString()
    {
        if (!this.Value.HasValue) 
        {
            return string.Empty;
        }
        if (this.Value == false)
        {
            return " ";
        }
        return "1";
    }
    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        return this.ToString();
    }
    public override void SetFromString(string valueToSet)
    {
        this.Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "1"; 
    }
    public PolZuschl_Field(int givenOrder)
    {
        this.Order = givenOrder;
    }
}
}
