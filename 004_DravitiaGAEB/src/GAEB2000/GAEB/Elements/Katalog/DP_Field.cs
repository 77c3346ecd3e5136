using System;
using Dravitia.GAEB.GAEB2000;
using System.CodeDom.Compiler;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Katalog
{
    /// <summary>
    /// Enumeration with Values 40, 50, 51, 61, 71, 80, 81, 82, 83, 84, 85, 86, 88, 89, 93, 94, 96, 97.  Typ 02byte
    /// Enumeration definition: 
    /// DP.40 --&gt; _40
    /// DP.50 --&gt; _50
    /// DP.51 --&gt; _51
    /// DP.61 --&gt; _61
    /// DP.71 --&gt; _71
    /// DP.80 --&gt; _80
    /// DP.81 --&gt; _81
    /// DP.82 --&gt; _82
    /// DP.83 --&gt; _83
    /// DP.84 --&gt; _84
    /// DP.85 --&gt; _85
    /// DP.86 --&gt; _86
    /// DP.88 --&gt; _88
    /// DP.89 --&gt; _89
    /// DP.93 --&gt; _93
    /// DP.94 --&gt; _94
    /// DP.96 --&gt; _96
    /// DP.97 --&gt; _97
    /// </summary>
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class DP_Field : GAEB_Field_enum
    {
        private DP_Field.EnumerationItems? _Value;
        public override string GetName()
        {
            return "DP";
        }
        public DP_Field.EnumerationItems? Value { get { return _Value; } set { _Value = value; } }
        public override bool Valid() { return _Valid(); }
        private bool _Valid() { return (_Value.HasValue); }
        public override string ToString()
        { return _Value ==null ? "" : _Value.ToString().TrimStart('_');}

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        public override void SetFromString(string ValueToSet) { 
            if(ValueToSet == "40") _Value = EnumerationItems._40;
            if(ValueToSet == "50") _Value = EnumerationItems._50;
            if(ValueToSet == "51") _Value = EnumerationItems._51;
            if(ValueToSet == "61") _Value = EnumerationItems._61;
            if(ValueToSet == "71") _Value = EnumerationItems._71;
            if(ValueToSet == "80") _Value = EnumerationItems._80;
            if(ValueToSet == "81") _Value = EnumerationItems._81;
            if(ValueToSet == "82") _Value = EnumerationItems._82;
            if(ValueToSet == "83") _Value = EnumerationItems._83;
            if(ValueToSet == "84") _Value = EnumerationItems._84;
            if(ValueToSet == "85") _Value = EnumerationItems._85;
            if(ValueToSet == "86") _Value = EnumerationItems._86;
            if(ValueToSet == "88") _Value = EnumerationItems._88;
            if(ValueToSet == "89") _Value = EnumerationItems._89;
            if(ValueToSet == "93") _Value = EnumerationItems._93;
            if(ValueToSet == "94") _Value = EnumerationItems._94;
            if(ValueToSet == "96") _Value = EnumerationItems._96;
            if(ValueToSet == "97") _Value = EnumerationItems._97;
        }
        public DP_Field(int GivenOrder) { Order = GivenOrder; }
        public enum EnumerationItems { _40, _50, _51, _61, _71, _80, _81, _82, _83, _84, _85, _86, _88, _89, _93, _94, _96, _97}
    }
}
