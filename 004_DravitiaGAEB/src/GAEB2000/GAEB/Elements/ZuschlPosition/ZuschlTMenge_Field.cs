using System.CodeDom.Compiler;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ZuschlPosition
{
  /// <summary>
  /// GAEB2000 field [ZuschlTMenge]
  /// </summary>
  [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
  public class ZuschlTMenge_Field : GAEB_Struct
  {
    public override string GetName()
    {
      return "ZuschlTMenge";
    }

    public OZ_Field OZ { get; set; }
    public TMenge_Field TMenge { get; set; }
  
    public override bool Valid()
    {
      return _Valid();
    }

    private bool _Valid()
    {
      // Check that required fields are not null
      if (OZ == null)
      {
        return false;
      }

      if (OZ != null && !this.OZ.Valid()) return false;
      if (TMenge != null && !this.TMenge.Valid()) return false;
    
      // Validate order of sub fields
      var FieldsFoundList = new List<string>();
      if (OZ != null) FieldsFoundList.Add("OZ");
      if (TMenge != null) FieldsFoundList.Add("TMenge");
    
      var ResultString = FieldsFoundList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
      if (!StructureOrderValidator.ValidateStructure(ResultString, "ZuschlTMenge"))
      {
        return false;
      }
    
      return true;
    }

    public override string ToString()
    {
      var ResultString = "";
      ResultString += OZ?.ToString().Replace("|", "\\|") ?? string.Empty;
      ResultString += "|";
      ResultString += TMenge?.ToString().Replace("|", "\\|") ?? string.Empty;
      return ResultString;
    }

    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
      return ToString();
    }

    public override void SetFromString(string ValueToSet)
    {
      var Splitted = Regex.Split(ValueToSet, @"\|");
      var Segments = new List<string>();
      foreach (var CurrentPart in Splitted)
      {
        if (Segments.Count == 0)
        {
          Segments.Add(CurrentPart);
        }
        else
        {
          if (Segments[Segments.Count - 1].Length > 0 && Segments[Segments.Count - 1][Segments[Segments.Count - 1].Length - 1] == '\\')
          {
            Segments[Segments.Count - 1] += "|" + CurrentPart;
          }
          else
          {
            Segments.Add(CurrentPart);
          }
        }
      
      }

      if (Segments.Count != 2) return;
      OZ = new OZ_Field(1);
      OZ.SetFromString(Segments[0]);
    
      TMenge = new TMenge_Field(2);
      TMenge.SetFromString(Segments[1]);
    }

    public ZuschlTMenge_Field(int GivenOrder)
    {
      Order = GivenOrder;
    }
  }
}
