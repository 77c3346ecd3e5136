namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using System;
    using Dravitia.GAEB.ANTLR;
    using System.ComponentModel.DataAnnotations;
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class SonderArt_Field : GAEB_Field_enum
    {
        
       private System.Nullable<EnumerationItems> _Value;
        
        public override string GetName()
        {
            return "SonderArt";
        }
        
       public System.Nullable<EnumerationItems> Value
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
           if(Value.HasValue == false)
           {
               return "";
           }
           return Value.ToString().TrimStart(new char[] { '_' });
        }

       public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
       {
           return ToString();
       }

        /// <summary>
        /// Use SetFromString only, if you want to convert a database string to a GAEB Field class. 
        /// Do not use it on user input or external strings. Use Value instead.
        /// </summary>
        /// <param name="ValueToSet"></param>
        public override void SetFromString(string ValueToSet)
        {
            {
                if(ValueToSet == "IH")
                { 
                    _Value = EnumerationItems._IH; 
                }
                else if(ValueToSet == "RV")
                { 
                    _Value = EnumerationItems._RV; 
                }
                else if(ValueToSet == "RI")
                { 
                    _Value = EnumerationItems._RI; 
                }
                else
                {
                    return;
                }
            }
        }
        
       public SonderArt_Field(int GivenOrder)
       {
           this.Order = GivenOrder;
       }

        public enum EnumerationItems
        {
            _IH,
            _RV,
            _RI,
        }
    }
}
