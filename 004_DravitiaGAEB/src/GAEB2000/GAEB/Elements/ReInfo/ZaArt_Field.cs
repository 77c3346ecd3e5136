using System;
using System.CodeDom.Compiler;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo {
[GeneratedCode("Dravitia.GAEB2000CodeGenerator","1.0")]
    public class ZaArt_Field : GAEB_Field_enum
    {
        /// <summary>
        /// name of field
        /// </summary>
        public override string GetName()
        {
            return "ZaArt";
        }

        public enum EnumerationItems
        {
            _1, 
            _2, 
            _3, 
            _4, 
            _5, 
            _6, 
            _7, 
        }

        EnumerationItems? _Value;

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
            if (Value ==  null) return "";
            var ret = Value.ToString().TrimStart('_');
            return ret;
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
            if (ValueToSet=="1")  this._Value = EnumerationItems._1;
            else if (ValueToSet=="2")  this._Value = EnumerationItems._2;
            else if (ValueToSet=="3")  this._Value = EnumerationItems._3;
            else if (ValueToSet=="4")  this._Value = EnumerationItems._4;
            else if (ValueToSet=="5")  this._Value = EnumerationItems._5;
            else if (ValueToSet=="6")  this._Value = EnumerationItems._6;
            else if (ValueToSet=="7")  this._Value = EnumerationItems._7;
        }

        /// <summary>
        /// Constructor with the order of the field.
        /// </summary>
        public ZaArt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
    }
}
