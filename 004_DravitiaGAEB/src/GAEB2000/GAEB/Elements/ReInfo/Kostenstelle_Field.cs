using System.CodeDom.Compiler;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo {
[GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class Kostenstelle_Field : GAEB_Field_alphanum
    {
        /// <summary>
        /// name of field
        /// </summary>
        public override string GetName()
        {
            return "Kostenstelle";
        }

        string _Value;

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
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


        /// <summary>
        /// Tests, of field contains valid content.
        /// </summary>
        public override bool Valid() 
        {
            return  _Valid(_Value);
        }

        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet==null) return false;
            if (ValueToSet.Length>20) return false;
            return true;
        }

        /// <summary>
        /// Converts the field content to a string.
        /// This can be used for serializing objects
        /// </summary>
        public override string ToString()
        {
            if (_Value!=null) return _Value;
            return "";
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
        public override void SetFromString(string ValueToSet)
        {
            string useValue = ValueToSet;
            if (ValueToSet.Length>20 ) 
            {
                // length is too long, truncating extra characters.
                useValue = ValueToSet.Substring(0,20);
            }
            if (_Valid(useValue)) 
            {
                // set value only, if valid.
                Value = useValue;
            }
        }

        /// <summary>
        /// Constructor with the order of the field.
        /// </summary>
        public Kostenstelle_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
