using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatDIN277
{
    /// <summary>
    /// Alphanumerical, max 8 characters.  Typ 06byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Name_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName()
        {
            return "Name";
        }
        public override string Value { get { return _Value; } set { _Value = value; } }
        public override bool Valid() { return _Valid(_Value); }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null) return false;
            if (ValueToSet.Length > 8) return false;
            return true;
        }
        public override string ToString()
        { return _Value ?? "";}

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet) {
            //Der alphanumerische Teil des Klassifizierungsmerkmales ist ein Text mit
            //maximal 8 Zeichen. Wenn Sie als Ausgabeform Werte im GAEB-Format wollen, übergeben Sie diese bitte maximal 8 Zeichen lang
            string ValueToSetNew = ValueToSet;
            if (ValueToSet.Length > 8) ValueToSetNew = ValueToSet.Substring(0, 8);
            if (_Valid(ValueToSetNew)) Value = ValueToSetNew; }
        public Name_Field(int GivenOrder) { Order = GivenOrder; }
    }
}
