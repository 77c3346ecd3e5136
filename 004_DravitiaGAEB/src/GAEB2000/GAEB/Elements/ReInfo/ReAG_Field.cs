using System;
using System.CodeDom.Compiler;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo {
[GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class ReAG_Field : GAEB_Field_bool
    {
        /// <summary>
        /// name of field
        /// </summary>
        public override string GetName()
        {
            return "ReAG";
        }

        bool? _Value;

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
        public override bool? Value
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


        /// <summary>
        /// Tests, of field contains valid content.
        /// </summary>
        public override bool Valid() 
        {
            return  _Valid();
        }

        private bool _Valid()
        {
            if (_Value == null) return false;
            return true;
        }

        /// <summary>
        /// Converts the field content to a string.
        /// This can be used for serializing objects
        /// </summary>
        public override string ToString()
        {
            if (Value==null) return "";
            if (Value==false) return " "; else return "J";
        }
        
        /// <summary>
        /// Converts the field content to a string with GAEB conversion applied (if any).
        /// </summary>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }

        /// <summary>
        /// Sets the field content from a string.
        /// This can be used for deserializing objects
        /// </summary>
        public override void SetFromString(string valueToSet)
        {
            Value = (!string.IsNullOrWhiteSpace(valueToSet)) && (valueToSet.Trim() == "J");
        }

        /// <summary>
        /// Constructor with the order of the field.
        /// </summary>
        public ReAG_Field(int givenOrder)
        {
            Order = givenOrder;
        }
    }
}
