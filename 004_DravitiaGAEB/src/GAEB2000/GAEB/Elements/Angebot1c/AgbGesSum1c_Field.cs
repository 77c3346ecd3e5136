using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1c
{
///<summary>
///Angebotssumme aus repräsentativer Position
///</summary>
[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
public class AgbGesSum1c_Field : GAEB_Field_num
{
    public override string GetName()
    {
        return "AgbGesSum1c";
    }

    private decimal? _Value;

    public override decimal? Value 
    {
        get
        {
            return _Value;
        }
        set
        {
            if (_Valid(value))
            {
                _Value = value;
            } 


        }
    }

    public override bool Valid()
    {
        return _Valid(_Value);
    }

    private bool _Valid(decimal? valueToSet)
    {  

        

        if (!valueToSet.HasValue)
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
        
        return ToString(null, null);
    }

    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        if (_Value.HasValue)
        {
            return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
        }
        return String.Empty;
    }

    public override void SetFromString(string valueToSet)
    {
        decimal _NewValue;

        if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out _NewValue))
        {
            _Value = _NewValue;
        }


    }

    private string ToFormatString(decimal? numValue)
    {
        return ToFormatString(numValue, null, null);
    }

    private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        string result = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
        if (result != null)
        {
            return result;
        }
        return String.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
    }

    public AgbGesSum1c_Field(int givenOrder)
    {
        Order = givenOrder;
    }
}
}
