using Dravitia.GAEB.ANTLR;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
  /// <summary>
  /// GAEB2000 field [NachtrStatus]
  /// </summary>
  [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
  public class NachtrStatus_Field : GAEB_Field_enum
  {
    public override string GetName()
    {
      return "NachtrStatus";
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
      if (ValueToSet == "1")
      {
        _Value = EnumerationItems._1;
      }
      else if (ValueToSet == "2")
      {
        _Value = EnumerationItems._2;
      }
      else if (ValueToSet == "3")
      {
        _Value = EnumerationItems._3;
      }
      else if (ValueToSet == "4")
      {
        _Value = EnumerationItems._4;
      }
      else if (ValueToSet == "5")
      {
        _Value = EnumerationItems._5;
      }
      else if (ValueToSet == "6")
      {
        _Value = EnumerationItems._6;
      }
      else if (ValueToSet == "7")
      {
        _Value = EnumerationItems._7;
      }
      else if (ValueToSet == "8")
      {
        _Value = EnumerationItems._8;
      }
    }

    public enum EnumerationItems
    {
      _1,_2,_3,_4,_5,_6,_7,_8
    }

    public NachtrStatus_Field(int GivenOrder)
    {
      Order = GivenOrder;
    }
  }
}
