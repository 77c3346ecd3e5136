using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatDIN277
{
    /// <summary>
    /// Alphanumerical, max 60 characters.  Typ 11byte
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bez_Field : GAEB_Field_alphanum
    {
        private string _Value;
        public override string GetName()
        {
            return "Bez";
        }
        public override string Value { get { return _Value; } set { _Value = value; } }
        public override bool Valid() { return _Valid(_Value); }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null) return false;
            if (ValueToSet.Length > 60) return false;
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
            //maximal 60 Zeichen. Wenn Sie als Ausgabeform Werte im GAEB-Format wollen, übergeben Sie diese bitte maximal 60 Zeichen lang
            string ValueToSetNew = ValueToSet;
            if (ValueToSet.Length > 60) ValueToSetNew = ValueToSet.Substring(0, 60);
            if (_Valid(ValueToSetNew)) Value = ValueToSetNew; }
        public Bez_Field(int GivenOrder) { Order = GivenOrder; }
    }
}
