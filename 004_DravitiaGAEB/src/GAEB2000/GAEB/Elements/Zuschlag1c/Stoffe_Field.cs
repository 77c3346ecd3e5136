using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1c
{
  /// <summary>
  /// GAEB2000 field [Stoffe]
  /// </summary>
  [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
  public class Stoffe_Field : GAEB_Field_num
  {
    public override string GetName()
    {
      return "Stoffe";
    }

    private decimal? _Value = null;

    public override decimal? Value
    {
      set
      {
        if (_Valid(value))
        {
          _Value = value;
        }
      }
      get
      {
        return _Value;
      }
    }
  
    public override bool Valid()
    {
      return _Valid(_Value);
    }

    private bool _Valid(decimal? valueToSet)
    {
      if (!valueToSet.HasValue) return false;
      if (ToFormatString(valueToSet).Length > 14) return false;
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
      return string.Empty;
    }

    public override void SetFromString(string valueToSet)
    {
      if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out decimal result))
      {
        _Value = result;
      }
    }

  
    private string ToFormatString(decimal? numValue)
    {
      return ToFormatString(numValue, null, null);
    }

    private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
      var transformerValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
      if (transformerValue != null)
      {
        return transformerValue;
      }

      return string.Format("{0:0.00}", numValue).TrimEnd('0').TrimEnd(',').TrimEnd('.').Replace(',', '.');
    }

    public Stoffe_Field(int givenOrder)
    {
      Order = givenOrder;
    }
  }
}
