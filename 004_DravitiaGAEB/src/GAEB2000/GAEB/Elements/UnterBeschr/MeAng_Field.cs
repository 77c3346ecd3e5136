namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.UnterBeschr
{
    using System;
    using Dravitia.GAEB.ANTLR;
    using System.ComponentModel.DataAnnotations;
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class MeAng_Field : GAEB_Field_bool
    {
        
       private System.Nullable<bool> _Value;
        
        public override string GetName()
        {
            return "MeAng";
        }
        
       public override System.Nullable<bool> Value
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
            return _Value.HasValue;
        }
        
       public override string ToString()
       {
           if(this.Value.HasValue == false)
           {
               return "";
           }
           if(this.Value == false)
           {
               return " ";
           }
           return "J";
        }

       public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
       {
           return ToString();
       }

        /// <summary>
        /// Use SetFromString only, if you want to convert a database string to a GAEB Field class. 
        /// Do not use it on user input or external strings. Use Value instead.
        /// </summary>
        /// <param name="valueToSet"></param>
        public override void SetFromString(string valueToSet)
        {
            this.Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "J";
        }
        
       public MeAng_Field(int givenOrder)
       {
           this.Order = givenOrder;
       }
    }
}
