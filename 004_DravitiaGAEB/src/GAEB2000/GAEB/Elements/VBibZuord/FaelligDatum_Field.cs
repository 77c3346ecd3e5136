namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.VBibZuord
{
    using System;
    using Dravitia.GAEB.ANTLR;
    using System.Globalization;
    using System.ComponentModel.DataAnnotations;
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class FaelligDatum_Field : GAEB_Field_Datum
    {
        
       private System.DateTime _Value;
        
        public override string GetName()
        {
            return "FaelligDatum";
        }
        
       public override System.DateTime Value
       {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value.Date;
            }
        }
        
       public override bool Valid()
       {
            return _Valid();
        }
        
       private bool _Valid()
       {
            return _Value != DateTime.MinValue;
        }
        
       public override string ToString()
       {
           if(_Value != DateTime.MinValue)
           {
               return _Value.Day.ToString("00") + "." + _Value.Month.ToString("00") + "." + _Value.Year.ToString("0000");
           }
           else
           {
               return string.Empty;
           }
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
            DateTime value;
            //Format tt.mm.jjjj
            if (DateTime.TryParseExact(ValueToSet, "dd.MM.yyyy", new CultureInfo("de-DE"), DateTimeStyles.None, out value))
            {
                this.Value = value;
            }
        }
        
       public FaelligDatum_Field(int GivenOrder)
       {
           this.Order = GivenOrder;
       }
    }
}
