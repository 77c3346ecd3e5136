using Dravitia.GAEB.ANTLR;
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Angebot1c
{
///<summary>
///Sonderkosten, kein Element ohne Kurztext, Test auf Struktur
///</summary>
[GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
public class Sonderkosten1c_Field : GAEB_Struct
{
    public override string GetName()
    {
        return "Sonderkosten1c";
    }

    public Betrag_Field Betrag { get; set; }

    public Zuschlag_Field Zuschlag { get; set; }

    public AgbSumme_Field AgbSumme { get; set; }
    
    public override bool Valid()
    {
        return _Valid();
    }

    private bool _Valid()
    {
        if (Betrag == null)
        {
            return false;
        }

        if (!Betrag.Valid())
        {
            return false;
        }

        if (Zuschlag == null)
        {
            return false;
        }

        if (!Zuschlag.Valid())
        {
            return false;
        }

        if (AgbSumme == null)
        {
            return false;
        }

        if (!AgbSumme.Valid())
        {
            return false;
        }

        var listOfElements = new List<string>();

        if (Betrag != null)
        {
            listOfElements.Add("Betrag");
        }

        if (Zuschlag != null)
        {
            listOfElements.Add("Zuschlag");
        }

        if (AgbSumme != null)
        {
            listOfElements.Add("AgbSumme");
        }

        if (!StructureOrderValidator.ValidateStructure(listOfElements.Aggregate("", (string Current, string CurrentField) => Current + CurrentField) , "Sonderkosten1c"))
        {
            return false;
        }
        return true;
    }

    public override string ToString()
    {
        return "" + ((Betrag?.ToString().Replace("|", "\\|") ?? string.Empty) + "|") + ((Zuschlag?.ToString().Replace("|", "\\|") ?? string.Empty) + "|") + (AgbSumme?.ToString().Replace("|", "\\|") ?? string.Empty);
    }
    public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
    {
        return ToString();
    }

    public override void SetFromString(string ValueToSet)
    {
        var listOfSetValues = new List<string>();
        foreach (var splitPart in Regex.Split(ValueToSet, @"\|"))
        {
            if(listOfSetValues.Count == 0)
            {
                listOfSetValues.Add(splitPart);
                continue;
            }
            if(listOfSetValues[listOfSetValues.Count - 1].Length > 0 && listOfSetValues[listOfSetValues.Count - 1][listOfSetValues[listOfSetValues.Count -1].Length - 1] == '\\')
            {
                listOfSetValues[listOfSetValues.Count - 1]+= '|' + splitPart;
                continue;
            }
            listOfSetValues.Add(splitPart);
        }
        if (listOfSetValues.Count != 3)
        {
            return;
        }
        Betrag = new Betrag_Field(1);
        Betrag.SetFromString(listOfSetValues[0]);

        Zuschlag = new Zuschlag_Field(2);
        Zuschlag.SetFromString(listOfSetValues[1]);

        AgbSumme = new AgbSumme_Field(3);
        AgbSumme.SetFromString(listOfSetValues[2]);

    }

    public Sonderkosten1c_Field(int GivenOrder)
    {
        Order = GivenOrder;
    }
}
}
