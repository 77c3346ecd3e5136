#region References

using Dravitia.GAEB.ANTLR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

#endregion References


namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.STLBBau
{
    #region References for KatName

    using Dravitia.GAEB.ANTLR;

    #endregion References for KatName
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Aprld_Field : GAEB_Field_num
    {
        #region Fields
        private decimal? _Value;
        #endregion Fields

        #region Childs Methods
        #endregion Childs Methods

        #region GetName
        public override string GetName()
        {
            return "Aprld";
        }
        #endregion GetName


        #region Value Property 
        public override decimal? Value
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
        #endregion Value Property

        #region Methods
        #region Valid
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 6);
        }
        #endregion Valid

        #region Convert to string
        public override string ToString()
        {
            return ToString(null, null);
        }
        #endregion Convert to string

        #region Convert from string
        public override void SetFromString(string valueToSet)
        {
            decimal value;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out value))
            {
                _Value = value;
            }
        }
        #endregion Convert from string

        #region Format Num String
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return $"{numValue:0}";
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }
        public Aprld_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion Format Num String
        #endregion Methods
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Gruppe_Field : GAEB_Field_num
    {
        #region Fields
        private decimal? _Value;
        #endregion Fields

        #region Childs Methods
        #endregion Childs Methods

        #region GetName
        public override string GetName()
        {
            return "Gruppe";
        }
        #endregion GetName


        #region Value Property 
        public override decimal? Value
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
        #endregion Value Property

        #region Methods
        #region Valid
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 6);
        }
        #endregion Valid

        #region Convert to string
        public override string ToString()
        {
            return ToString(null, null);
        }
        #endregion Convert to string

        #region Convert from string
        public override void SetFromString(string valueToSet)
        {
            decimal value;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out value))
            {
                _Value = value;
            }
        }
        #endregion Convert from string

        #region Format Num String
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return $"{numValue:0}";
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }
        public Gruppe_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion Format Num String
        #endregion Methods
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KatName_Field : GAEB_Field_alphanum
    {
        #region Fields
        private string _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "KatName";
        }
        #endregion GetName Method

        #region Value Property 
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
        #endregion Value Property


        #region ValidType Method
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 10)
            {
                return false;
            }
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            if (_Value == null)
            {
                return "";
            }
            return _Value;
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        #endregion ConvertToString Method

        #region SetFromString Method
        public override void SetFromString(string ValueToSet)
        {
            string ConvertValue = ValueToSet;
            if ((ValueToSet.Length > 10))
            {
                ConvertValue = ValueToSet.Substring(0, 10);
            }
            if (_Valid(ConvertValue))
            {
                Value = ConvertValue;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public KatName_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class KostGr_Field : GAEB_Field_alphanum
    {
        #region Fields
        private string _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "KostGr";
        }
        #endregion GetName Method

        #region Value Property 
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
        #endregion Value Property


        #region ValidType Method
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 20)
            {
                return false;
            }
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            if (_Value == null)
            {
                return "";
            }
            return _Value;
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        #endregion ConvertToString Method

        #region SetFromString Method
        public override void SetFromString(string ValueToSet)
        {
            string ConvertValue = ValueToSet;
            if ((ValueToSet.Length > 20))
            {
                ConvertValue = ValueToSet.Substring(0, 20);
            }
            if (_Valid(ConvertValue))
            {
                Value = ConvertValue;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public KostGr_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class LBer_Field : GAEB_Field_alphanum
    {
        #region Fields
        private string _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "LBer";
        }
        #endregion GetName Method

        #region Value Property 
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
        #endregion Value Property


        #region ValidType Method
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(string ValueToSet)
        {
            if (ValueToSet == null)
            {
                return false;
            }
            if (ValueToSet.Length > 3)
            {
                return false;
            }
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            if (_Value == null)
            {
                return "";
            }
            return _Value;
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        #endregion ConvertToString Method

        #region SetFromString Method
        public override void SetFromString(string ValueToSet)
        {
            string ConvertValue = ValueToSet;
            if ((ValueToSet.Length > 3))
            {
                ConvertValue = ValueToSet.Substring(0, 3);
            }
            if (_Valid(ConvertValue))
            {
                Value = ConvertValue;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public LBer_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Smeld_Field : GAEB_Field_num
    {
        #region Fields
        private decimal? _Value;
        #endregion Fields

        #region Childs Methods
        #endregion Childs Methods

        #region GetName
        public override string GetName()
        {
            return "Smeld";
        }
        #endregion GetName


        #region Value Property 
        public override decimal? Value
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
        #endregion Value Property

        #region Methods
        #region Valid
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 6);
        }
        #endregion Valid

        #region Convert to string
        public override string ToString()
        {
            return ToString(null, null);
        }
        #endregion Convert to string

        #region Convert from string
        public override void SetFromString(string valueToSet)
        {
            decimal value;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out value))
            {
                _Value = value;
            }
        }
        #endregion Convert from string

        #region Format Num String
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return $"{numValue:0}";
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }
        public Smeld_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion Format Num String
        #endregion Methods
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class SmtSmi_Field : GAEB_Field_num
    {
        #region Fields
        private decimal? _Value;
        #endregion Fields

        #region Childs Methods
        #endregion Childs Methods

        #region GetName
        public override string GetName()
        {
            return "SmtSmi";
        }
        #endregion GetName


        #region Value Property 
        public override decimal? Value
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
        #endregion Value Property

        #region Methods
        #region Valid
        public override bool Valid()
        {
            return _Valid(_Value);
        }
        private bool _Valid(decimal? valueToSet)
        {
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 6);
        }
        #endregion Valid

        #region Convert to string
        public override string ToString()
        {
            return ToString(null, null);
        }
        #endregion Convert to string

        #region Convert from string
        public override void SetFromString(string valueToSet)
        {
            decimal value;
            if (Gaeb2000DecimalParser.TryParseGaeb2000Decimal(valueToSet, out value))
            {
                _Value = value;
            }
        }
        #endregion Convert from string

        #region Format Num String
        private string ToFormatString(decimal? numValue)
        {
            return ToFormatString(numValue, null, null);
        }
        private string ToFormatString(decimal? numValue, IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            var transformedValue = gaeb2000OutputTransformer?.TransformNumericalValue(numValue, GetName(), parentName);
            if (transformedValue != null)
            {
                return transformedValue;
            }
            return $"{numValue:0}";
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            if (_Value != null)
            {
                return ToFormatString(_Value, gaeb2000OutputTransformer, parentName);
            }
            return string.Empty;
        }
        public SmtSmi_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion Format Num String
        #endregion Methods
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class STLBBauIdent_Field : GAEB_Struct
    {
        #region Fields
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "STLBBauIdent";
        }
        #endregion GetName Method

        #region Smeld Property 
        public Smeld_Field Smeld { get; set; }

        #endregion Smeld Property 
        #region SmtSmi Property 
        public SmtSmi_Field SmtSmi { get; set; }

        #endregion SmtSmi Property 
        #region Aprld Property 
        public Aprld_Field Aprld { get; set; }

        #endregion Aprld Property 

        #region ValidType Method
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            if ((Smeld == null))
            {
                return false;
            }
            else
            {
                if ((Smeld.Valid() == false))
                {
                    return false;
                }
            }
            if ((SmtSmi == null))
            {
                return false;
            }
            else
            {
                if ((SmtSmi.Valid() == false))
                {
                    return false;
                }
            }
            if ((Aprld == null))
            {
                return false;
            }
            else
            {
                if ((Aprld.Valid() == false))
                {
                    return false;
                }
            }
            #region Child Fields Order
            List<string> ChildsList = new List<string>();
            if ((Smeld != null))
            {
                ChildsList.Add("Smeld");
            }
            if ((SmtSmi != null))
            {
                ChildsList.Add("SmtSmi");
            }
            if ((Aprld != null))
            {
                ChildsList.Add("Aprld");
            }
            if ((StructureOrderValidator.ValidateStructure(ChildsList.Aggregate("", ((Current, CurrentField) => (Current + CurrentField))), "STLBBauIdent") == false))
            {
                return false;
            }

            #endregion Child Fields Order
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            return string.Concat(
                string.Concat(
                    string.Concat("", 
                        Smeld?.ToString().Replace("|", "\\|") ?? string.Empty, "|"),
                    SmtSmi?.ToString().Replace("|", "\\|") ?? string.Empty, "|"),
                Aprld?.ToString().Replace("|", "\\|") ?? string.Empty);
        }
        /// <summary>
        /// Converts the current Field to a string, and transforms the value with the transformer
        /// </summary>
        /// <param name="gaeb2000OutputTransformer">The transformer</param>
        /// <param name="parentName">The name of the parent element, e.g. the element containing this field</param>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        #endregion ConvertToString Method

        #region SetFromString Method
        public override void SetFromString(string ValueToSet)
        {
            List<string> ChildValues = new List<string>();

            string[] tempChildValues = Regex.Split(ValueToSet, @"\|");
            foreach (string item in tempChildValues)
            {
                if (ChildValues.Count == 0)
                {
                    ChildValues.Add(item);
                    continue;
                }
                if (ChildValues[ChildValues.Count - 1].Length > 0 && ChildValues[ChildValues.Count - 1].Last() == '\\')
                {
                    ChildValues[ChildValues.Count - 1] += "|" + item;
                    continue;
                }
                ChildValues.Add(item);
            }if ((ChildValues.Count != 3))
            {
                return;
            }
            Smeld = new Smeld_Field(1);
            Smeld.SetFromString(ChildValues[0]);
            SmtSmi = new SmtSmi_Field(2);
            SmtSmi.SetFromString(ChildValues[1]);
            Aprld = new Aprld_Field(3);
            Aprld.SetFromString(ChildValues[2]);
        }
        #endregion SetFromString Method

        #region Creator
        public STLBBauIdent_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    
}
