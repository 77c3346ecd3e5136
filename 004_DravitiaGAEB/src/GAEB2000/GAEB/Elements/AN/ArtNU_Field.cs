#pragma warning disable 1591

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.AN
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ArtNU_Field : GAEB_Field_enum
    {
        public enum EnumerationItems
        {
            _1,
            _2,
            _3,
        }

        private EnumerationItems? _Value;
        public override string GetName() 
        { 
            return "ArtNU"; 
        }

        public EnumerationItems? Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        public override bool Valid()
        {
            return _Valid();
        }
        
        private bool _Valid()
        {
            return _Value != null;
        }
        
        public override string ToString()
        {
            if (Value == null)
            {
                return "";
            }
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
                return;
            }
            if (ValueToSet == "2")
            {
                _Value = EnumerationItems._2;
                return;
            }
            if (ValueToSet == "3")
            {
                _Value = EnumerationItems._3;
            }
        }

        public ArtNU_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
#pragma warning restore 1591
