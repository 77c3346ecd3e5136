#region References

using Dravitia.GAEB.ANTLR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Globalization;

#endregion References


namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Tagestyp
{
    #region References for AZArtField

    using Dravitia.GAEB.ANTLR;

    #endregion References for AZArtField
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class AZArt_Field : GAEB_Field_enum
    {
        #region Enumerations
        public enum EnumerationItems
        {
            _1, 
            _2, 
            _3, 
            _4, 
            _5, 
            _6, 
            _7, 
            _8, 
            _9
        }
        #endregion Enumerations

        #region Fields
        private EnumerationItems? _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "AZArt";
        }
        #endregion GetName Method

        #region Value Property 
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
        #endregion Value Property


        #region ValidType Method
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            if ((_Value == null))
            {
                return false;
            }
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            if ((Value == null))
            {
                return "";
            }
            return Value.ToString().TrimStart('_');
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
            if ((ValueToSet == "1"))
            {
                _Value = EnumerationItems._1;
                return;
            }
            if ((ValueToSet == "2"))
            {
                _Value = EnumerationItems._2;
                return;
            }
            if ((ValueToSet == "3"))
            {
                _Value = EnumerationItems._3;
                return;
            }
            if ((ValueToSet == "4"))
            {
                _Value = EnumerationItems._4;
                return;
            }
            if ((ValueToSet == "5"))
            {
                _Value = EnumerationItems._5;
                return;
            }
            if ((ValueToSet == "6"))
            {
                _Value = EnumerationItems._6;
                return;
            }
            if ((ValueToSet == "7"))
            {
                _Value = EnumerationItems._7;
                return;
            }
            if ((ValueToSet == "8"))
            {
                _Value = EnumerationItems._8;
                return;
            }
            if ((ValueToSet == "9"))
            {
                _Value = EnumerationItems._9;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public AZArt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Bis_Field : GAEB_Field_Uhrzeit
    {
        #region Fields
        private TimeSpan _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "Bis";
        }
        #endregion GetName Method

        #region Value Property 
        public override TimeSpan Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = new TimeSpan(value.Hours, value.Minutes, 0);
            }
        }
        #endregion Value Property


        #region ValidType Method
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            return $"{_Value.Hours:00}:{_Value.Minutes:00}";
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
            TimeSpan parsedTime;
            if (TimeSpan.TryParseExact(ValueToSet, "c", CultureInfo.InvariantCulture, out parsedTime))
            {
                Value = parsedTime;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public Bis_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TTArt_Field : GAEB_Field_alphanum
    {
        #region Fields
        private string _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "TTArt";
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
            if (ValueToSet.Length > 40)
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
            if ((ValueToSet.Length > 40))
            {
                ConvertValue = ValueToSet.Substring(0, 40);
            }
            if (_Valid(ConvertValue))
            {
                Value = ConvertValue;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public TTArt_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TTIdent_Field : GAEB_Field_num
    {
        #region Fields
        private decimal? _Value;
        #endregion Fields

        #region Childs Methods
        #endregion Childs Methods

        #region GetName
        public override string GetName()
        {
            return "TTIdent";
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
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 3);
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
        public TTIdent_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion Format Num String
        #endregion Methods
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class TTName_Field : GAEB_Field_alphanum
    {
        #region Fields
        private string _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "TTName";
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
            if (ValueToSet.Length > 40)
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
            if ((ValueToSet.Length > 40))
            {
                ConvertValue = ValueToSet.Substring(0, 40);
            }
            if (_Valid(ConvertValue))
            {
                Value = ConvertValue;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public TTName_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Von_Field : GAEB_Field_Uhrzeit
    {
        #region Fields
        private TimeSpan _Value;
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "Von";
        }
        #endregion GetName Method

        #region Value Property 
        public override TimeSpan Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = new TimeSpan(value.Hours, value.Minutes, 0);
            }
        }
        #endregion Value Property


        #region ValidType Method
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            return true;
        }
        #endregion ValidType Method

        #region ConvertToString Method
        public override string ToString()
        {
            return $"{_Value.Hours:00}:{_Value.Minutes:00}";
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
            TimeSpan parsedTime;
            if (TimeSpan.TryParseExact(ValueToSet, "c", CultureInfo.InvariantCulture, out parsedTime))
            {
                Value = parsedTime;
            }
        }
        #endregion SetFromString Method

        #region Creator
        public Von_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class Zeitspanne_Field : GAEB_Struct
    {
        #region Fields
        #endregion Fields

        #region ChildField Method
        #endregion ChildField Method

        #region GetName Method
        public override string GetName()
        {
            return "Zeitspanne";
        }
        #endregion GetName Method

        #region ZSIdent Property 
        public ZSIdent_Field ZSIdent { get; set; }

        #endregion ZSIdent Property 
        #region Von Property 
        public Von_Field Von { get; set; }

        #endregion Von Property 
        #region Bis Property 
        public Bis_Field Bis { get; set; }

        #endregion Bis Property 
        #region AZArt Property 
        public AZArt_Field AZArt { get; set; }

        #endregion AZArt Property 

        #region ValidType Method
        public override bool Valid()
        {
            return _Valid();
        }
        private bool _Valid()
        {
            if ((ZSIdent == null))
            {
                return false;
            }
            else
            {
                if ((ZSIdent.Valid() == false))
                {
                    return false;
                }
            }
            if ((Von == null))
            {
                return false;
            }
            else
            {
                if ((Von.Valid() == false))
                {
                    return false;
                }
            }
            if ((Bis == null))
            {
                return false;
            }
            else
            {
                if ((Bis.Valid() == false))
                {
                    return false;
                }
            }
            if ((AZArt == null))
            {
                return false;
            }
            else
            {
                if ((AZArt.Valid() == false))
                {
                    return false;
                }
            }
            #region Child Fields Order
            List<string> ChildsList = new List<string>();
            if ((ZSIdent != null))
            {
                ChildsList.Add("ZSIdent");
            }
            if ((Von != null))
            {
                ChildsList.Add("Von");
            }
            if ((Bis != null))
            {
                ChildsList.Add("Bis");
            }
            if ((AZArt != null))
            {
                ChildsList.Add("AZArt");
            }
            if ((StructureOrderValidator.ValidateStructure(ChildsList.Aggregate("", ((Current, CurrentField) => (Current + CurrentField))), "Zeitspanne") == false))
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
                    string.Concat(
                        string.Concat("", 
                            ZSIdent?.ToString().Replace("|", "\\|") ?? string.Empty, "|"),
                        Von?.ToString().Replace("|", "\\|") ?? string.Empty, "|"),
                    Bis?.ToString().Replace("|", "\\|") ?? string.Empty, "|"),
                AZArt?.ToString().Replace("|", "\\|") ?? string.Empty);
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
            }if ((ChildValues.Count != 4))
            {
                return;
            }
            ZSIdent = new ZSIdent_Field(1);
            ZSIdent.SetFromString(ChildValues[0]);
            Von = new Von_Field(2);
            Von.SetFromString(ChildValues[1]);
            Bis = new Bis_Field(3);
            Bis.SetFromString(ChildValues[2]);
            AZArt = new AZArt_Field(4);
            AZArt.SetFromString(ChildValues[3]);
        }
        #endregion SetFromString Method

        #region Creator
        public Zeitspanne_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
        #endregion Creator
    }
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class ZSIdent_Field : GAEB_Field_num
    {
        #region Fields
        private decimal? _Value;
        #endregion Fields

        #region Childs Methods
        #endregion Childs Methods

        #region GetName
        public override string GetName()
        {
            return "ZSIdent";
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
            return valueToSet != null && !(ToFormatString(valueToSet).Length > 3);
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
        public ZSIdent_Field(int givenOrder)
        {
            Order = givenOrder;
        }
        #endregion Format Num String
        #endregion Methods
    }
}
