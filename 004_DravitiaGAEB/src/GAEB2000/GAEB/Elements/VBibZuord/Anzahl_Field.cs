namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VBibZuord
{
    using System;
    using Dravitia.GAEB.ANTLR;
    using System.ComponentModel.DataAnnotations;
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Anzahl_Field : GAEB_Field_num
    {
        
       private System.Nullable<decimal> _Value;
        
        public override string GetName()
        {
            return "Anzahl";
        }
        
       public override System.Nullable<decimal> Value
       {
            get
            {
                return _Value;
            }
            set
            {
                if (_Valid(value))
                {
                    _Value = value;
                }
            }
        }
        
       public override bool Valid()
       {
            return _Valid(_Value);
        }
        
       private bool _Valid(System.Nullable<decimal> valueToSet)
       {
           if(valueToSet.HasValue == false)
           {
               return false;
           }
           if(ToFormatString(valueToSet).Length > 5)
           {
               return false;
           }
            return true;
        }
        
       public override string ToString()
       {
           return ToString(null, null);
        }

       public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
       {
           if(_Value != null)
           {
               return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
           }
           return string.Empty;
       }

        /// <summary>
        /// Use SetFromString only, if you want to convert a database string to a GAEB Field class. 
        /// Do not use it on user input or external strings. Use Value instead.
        /// </summary>
        /// <param name="valueToSet"></param>
        public override void SetFromString(string valueToSet)
        {
            decimal numValue;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out numValue))
            {
                this._Value = numValue;
            }
        }

        /// <summary>
        /// Return a string formatted according to the GAEB-Format-Value (e.g. nat -> normale Zahl)
        /// </summary>
        /// <param name="numValue"></param>
        /// <returns></returns>
        private string ToFormatString(System.Nullable<decimal> numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        /// <summary>
        /// Return a string formatted according to the GAEB-Format-Value (e.g. nat -> normale Zahl)
        /// </summary>
        /// <param name="numValue"></param>
        /// <param name="gaeb2000OutputTransformer"></param>
        /// <param name="parentName"></param>
        /// <returns></returns>
        private string ToFormatString(System.Nullable<decimal> numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            // Return transformed value, if one is found
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if(transformedValue != null)
            {
                return transformedValue;
            }

            return string.Format("{0:0}", numValue);
        }
        
       public Anzahl_Field(int givenOrder)
       {
           this.Order = givenOrder;
       }
    }
}
