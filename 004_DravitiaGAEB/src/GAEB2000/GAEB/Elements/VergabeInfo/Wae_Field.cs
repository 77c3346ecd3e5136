namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VergabeInfo
{
    using Dravitia.GAEB.ANTLR;
    using System.ComponentModel.DataAnnotations;
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Wae_Field : GAEB_Field_alphanum
    {
        
       private string _Value;
        
        public override string GetName()
        {
            return "Wae";
        }
        
       public override string Value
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
            return _Valid(_Value);
        }

        
       private bool _Valid(string ValueToSet)
       {
           if(ValueToSet == null)
           {
               return false;
           }
           if(ValueToSet.Length > 4)
           {
               return false;
           }
           return true;
        }
        
       public override string ToString()
       {
           if(_Value != null)
           {
               return _Value;
           }
           return "";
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
           string validString = ValueToSet;
           if(ValueToSet.Length > 4)
           {
               validString = ValueToSet.Substring(0,4);
           }
           if(_Valid(validString))
           {
               this.Value = validString;
           }
        }
        
       public Wae_Field(int GivenOrder)
       {
           this.Order = GivenOrder;
       }
    }
}
