using System.CodeDom.Compiler;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Dravitia.GAEB.ANTLR;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Zuschlag1c
{
  /// <summary>
  /// GAEB2000 field [AGK1c]
  /// </summary>
  [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
  public class AGK1c_Field : GAEB_Struct
  {
    public override string GetName()
    {
      return "AGK1c";
    }

    public Stoffe_Field Stoffe { get; set; }
    public Sonderkosten_Field Sonderkosten { get; set; }
    public NUKosten_Field NUKosten { get; set; }
  
    public override bool Valid()
    {
      return _Valid();
    }

    private bool _Valid()
    {
      // Check that required fields are not null
      if (Stoffe == null)
      {
        return false;
      }

      if (Stoffe != null && !this.Stoffe.Valid()) return false;
      if (Sonderkosten != null && !this.Sonderkosten.Valid()) return false;
      if (NUKosten != null && !this.NUKosten.Valid()) return false;
    
      // Validate order of sub fields
      var FieldsFoundList = new List<string>();
      if (Stoffe != null) FieldsFoundList.Add("Stoffe");
      if (Sonderkosten != null) FieldsFoundList.Add("Sonderkosten");
      if (NUKosten != null) FieldsFoundList.Add("NUKosten");
    
      var ResultString = FieldsFoundList.Aggregate("", (Current, CurrentField) => Current + CurrentField);
      if (!StructureOrderValidator.ValidateStructure(ResultString, "AGK1c"))
      {
        return false;
      }
    
      return true;
    }

    public override string ToString()
    {
      var ResultString = "";
      ResultString += Stoffe?.ToString().Replace("|", "\\|") ?? string.Empty;
      ResultString += "|";
      ResultString += Sonderkosten?.ToString().Replace("|", "\\|") ?? string.Empty;
      ResultString += "|";
      ResultString += NUKosten?.ToString().Replace("|", "\\|") ?? string.Empty;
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

      if (Segments.Count != 3) return;
      Stoffe = new Stoffe_Field(1);
      Stoffe.SetFromString(Segments[0]);
    
      Sonderkosten = new Sonderkosten_Field(2);
      Sonderkosten.SetFromString(Segments[1]);
    
      NUKosten = new NUKosten_Field(3);
      NUKosten.SetFromString(Segments[2]);
    }

    public AGK1c_Field(int GivenOrder)
    {
      Order = GivenOrder;
    }
  }
}
