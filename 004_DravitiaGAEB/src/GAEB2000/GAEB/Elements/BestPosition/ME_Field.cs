using System.CodeDom.Compiler;using System; namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.BestPosition{[GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")] public class ME_Field : GAEB_Field_alphanum{private string _Value;public override string GetName(){return "ME";}public override string Value{get{return _Value;} set{_Value = value;}}public override bool Valid(){return _Valid(_Value);}private bool _Valid(string ValueToSet){if(ValueToSet==null){return false;} if(ValueToSet.Length>4){return false;} return true;}public override string ToString(){if(_Value != null){return _Value;} return "";}public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer,string parentName){return this.ToString();}public override void SetFromString(string ValueToSet){
string val=ValueToSet;
if(ValueToSet.Length>4){val=ValueToSet.Substring(0, 4);}
if(_Valid(val)){Value = val;}}
 public ME_Field(int GivenOrder){Order = GivenOrder;}}
}
