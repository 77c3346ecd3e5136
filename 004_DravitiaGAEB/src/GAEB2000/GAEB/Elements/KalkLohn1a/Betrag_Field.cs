using System.CodeDom.Compiler;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.ANTLR;
namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KalkLohn1a
{
/// <summary>
///Betrag
///</summary>
[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
public partial class Betrag_Field : GAEB_Field_num
{
    private decimal? _Value;
    public override string GetName()
    {
        return @"Betrag";
    }
    public override decimal? Value 
    {
        get
        {
            return this._Value;
        }
        set
        {
                if(this._Valid(value)) {this._Value = value;}
        }
    }
    public override bool Valid()
    {
        return this._Valid(_Value);
    }
    /// This function will validate this element
    private bool _Valid(decimal? valueToSet)
    {
        if (valueToSet == null) 
        {
            return false;
        }
        if (ToFormatString(valueToSet).Length > 14) 
        {
            return false;
        }
        return true;
    }
    public override string ToString()
    {
        return this.ToString(null, null);
    }
    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        if(_Value.HasValue)
        {
            return this.ToFormatString(this._Value, gaeb2000OutputTransformer, parentName);
        }
        return string.Empty;
    }
    public override void SetFromString(string valueToSet)
    {
        decimal decimalValue;
        if(Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimalValue))
        {
            this._Value = decimalValue;
        }
    }
    private string ToFormatString(decimal? numValue)
    {
        return this.ToFormatString(numValue, null, null);
    }
    private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        var transformed = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
        return transformed ?? string.Format("{0:0.00}", numValue).TrimEnd(new char[]{'0'}).TrimEnd(new char[]{','}).TrimEnd(new char[]{'.'}).Replace(',', '.');
    }
    public Betrag_Field(int givenOrder)
    {
        this.Order = givenOrder;
    }
}
}
