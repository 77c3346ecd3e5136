using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
  /// <summary>
  /// GAEB2000 field [ZuschlArt]
  /// </summary>
  [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
  public class ZuschlArt_Field : GAEB_Field_enum
  {
    public override string GetName()
    {
      return "ZuschlArt";
    }

    private EnumerationItems? _Value = null;

    public EnumerationItems? Value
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
      return Value.ToString().TrimStart('_');
    }

    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
      return ToString();
    }

    public override void SetFromString(string ValueToSet)
    {
      if (ValueToSet == "Z")
      {
        _Value = EnumerationItems._Z;
      }
      else if (ValueToSet == "A")
      {
        _Value = EnumerationItems._A;
      }
      else if (ValueToSet == "P")
      {
        _Value = EnumerationItems._P;
      }
    }

    public enum EnumerationItems
    {
      _Z,_A,_P
    }

    public ZuschlArt_Field(int GivenOrder)
    {
      Order = GivenOrder;
    }
  }
}
