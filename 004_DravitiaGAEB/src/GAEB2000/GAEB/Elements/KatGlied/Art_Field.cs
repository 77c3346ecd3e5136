using System;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.KatGlied
{
    /// <summary>
    /// Enumeration with Values alphanum, num.  Typ 02byte
    /// Enumeration definition: 
    /// Art.alphanum --&gt; _alphanum
    /// Art.num --&gt; _num
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Art_Field : GAEB_Field_enum
    {
        private Art_Field.EnumerationItems? _Value;
        public override string GetName()
        {
            return "Art";
        }
        public Art_Field.EnumerationItems? Value { get { return _Value; } set { _Value = value; } }
        public override bool Valid() { return _Valid(); }
        private bool _Valid() { return (_Value.HasValue); }
        public override string ToString()
        { return _Value ==null ? "" : _Value.ToString().TrimStart('_');}

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet) { 
            if(ValueToSet == "alphanum") _Value = EnumerationItems._alphanum;
            if(ValueToSet == "num") _Value = EnumerationItems._num;
        }
        public Art_Field(int GivenOrder) { Order = GivenOrder; }
        public enum EnumerationItems { _alphanum, _num}
    }
}
