using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
  /// <summary>
  /// GAEB2000 field [SPos]
  /// </summary>
  [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
  public class SPos_Field : GAEB_Field_bool
  {
    public override string GetName()
    {
      return "SPos";
    }

    private bool? _Value = null;

    public override bool? Value
    {
      set
      {
        _Value = value;
      }
      get
      {
        return _Value;
      }
    }
  
    public override bool Valid()
    {
      return _Valid();
    }

    private bool _Valid()
    {
      if (!_Value.HasValue)
      {
        return false;
      }

      return true;
    }

    public override string ToString()
    {
      if (!Value.HasValue) return "";
      return Value.Value ? "J" : " ";
    }

    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
      return ToString();
    }

    public override void SetFromString(string valueToSet)
    {
      Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
    }
  
    public SPos_Field(int givenOrder)
    {
      Order = givenOrder;
    }
  }
}
