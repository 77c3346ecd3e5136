using System.CodeDom.Compiler;
using System.Text.RegularExpressions;
using Dravitia.GAEB.GAEB2000;
using Dravitia.GAEB;
    namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Beschreibung
  {
    [GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class StLNr_Field : GAEB_Field_StLNr
    {
        
        private StLNr_Field.TextSys_Data _Value;
        
         
        public override string GetName()
        {
            return "StLNr";
        }
        
        public string RawValue { get; set; }
        
        public StLNr_Field.TextSys_Data Value
        {
            get
            {
                return this._Value;  
            }
            set
            { 
                this._Value = value; 
            }
        }
        
        public override bool Valid()
        {
            return _Valid();
        }
        
        private bool _Valid()
        {
            return Value != null && Value.Valid();
        }
        
        public override string ToString()
        {
            if (RawValue != null)
              return RawValue;
            if (Value == null)
              return "";
            return Value.ToString();
	    }
        
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
	    }
        
        public override void SetFromString(string valueToSet)
        {
            this.RawValue = valueToSet;
            StLNr_Field.StLNr_Element textSysToSet1 = new StLNr_Field.StLNr_Element();
            textSysToSet1.SetFromString(valueToSet);
            if (textSysToSet1.Valid())
            {
                this._Value = textSysToSet1;
            }
            else
            {
              StLNr_Field.STLK_Element textSysToSet2 = new StLNr_Field.STLK_Element();
              textSysToSet2.SetFromString(valueToSet);
              if (!textSysToSet2.Valid())
                return;
              this._Value = textSysToSet2;
            }
	    }
        
        public StLNr_Field(int GivenOrder)
        {
            Order = GivenOrder;
        }
                  
        public abstract class TextSys_Data
        {
            public abstract bool Valid();
            
            public abstract string RawValue { get; set; }        
        }
      

    
        public class STLK_Element : StLNr_Field.TextSys_Data
        {
            
            private string _AJ;
            
            private string _LB;
            
            private string _GT;
            
            private string _F1;
            
            private string _F2;
            
            private string _F3;
            
            private string _F4;
            
            private string _F5;
            
            private string _F6;
            
            private string _F7;
            
            private string _F8;
            
            private string _VN;
            
			public override string RawValue { get; set; }
            
            public string AJ {
                get
                {
                    return this._AJ;  
                }
                set
                {
                    if (this._ValidSingle(value, 2))
                        this._AJ = value;
                }
            }
            
            public string LB {
                get
                {
                    return this._LB;  
                }
                set
                {
                    if (this._ValidSingle(value, 3))
                        this._LB = value;
                }
            }
            
            public string GT {
                get
                {
                    return this._GT;  
                }
                set
                {
                    if (this._ValidSingle(value, 3))
                        this._GT = value;
                }
            }
            
            public string F1 {
                get
                {
                    return this._F1;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F1 = value;
                }
            }
            
            public string F2 {
                get
                {
                    return this._F2;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F2 = value;
                }
            }
            
            public string F3 {
                get
                {
                    return this._F3;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F3 = value;
                }
            }
            
            public string F4 {
                get
                {
                    return this._F4;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F4 = value;
                }
            }
            
            public string F5 {
                get
                {
                    return this._F5;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F5 = value;
                }
            }
            
            public string F6 {
                get
                {
                    return this._F6;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F6 = value;
                }
            }
            
            public string F7 {
                get
                {
                    return this._F7;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F7 = value;
                }
            }
            
            public string F8 {
                get
                {
                    return this._F8;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._F8 = value;
                }
            }
            
            public string VN {
                get
                {
                    return this._VN;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._VN = value;
                }
            }
            
            public override bool Valid()
            {
                return _Valid();
            }
            
            private  bool _ValidSingle(string ValueToSet, int RequiredLength)
            {
                if (ValueToSet == null)
                    return true;
                if (!Regex.IsMatch(ValueToSet, "^[0-9]*$"))
                    return false;
                if (ValueToSet.Length != RequiredLength)
                    return false;
                return true;
            }
            
            private  bool _Valid()
            {
                bool flag = false;
                if (this._AJ == null)
                    return false;
                if (this._LB == null)
                    flag = true;
                if (this._GT != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F1 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F2 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F3 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F4 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F5 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F6 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F7 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._F8 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._VN != null & flag)
                    return false;
                return true;
            }
            
            public override string ToString()
            {
                if (this.RawValue != null)
                    return this.RawValue;
                if (!this._Valid())
                    return "";
                string str = this._AJ;
                if (this._LB != null)
                    str += this._LB;
                if (this._F1 != null)
                    str += this._F1;
                if (this._F2 != null)
                    str += this._F2;
                if (this._F3 != null)
                    str += this._F3;
                if (this._F4 != null)
                    str += this._F4;
                if (this._F5 != null)
                    str += this._F5;
                if (this._F6 != null)
                    str += this._F6;
                if (this._F7 != null)
                    str += this._F7;
                if (this._F8 != null)
                    str += this._F8;
                if (this._VN != null)
                    str += this._VN;
                return str;
            }
            
            public string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
            {
                return ToString();
            }
            
            public void SetFromString(string ValueToSet)
            {
	            RawValue = ValueToSet;
	            if (ValueToSet.Length >= 2 && this._ValidSingle(ValueToSet.Substring(0, 2), 2))
                {
		            this._AJ = ValueToSet.Substring(0, 2);
		            ValueToSet = ValueToSet.Substring(2);
	            }
	            if (ValueToSet.Length >= 3 && this._ValidSingle(ValueToSet.Substring(0, 3), 3))
                {
		            this._LB = ValueToSet.Substring(0, 3);
		            ValueToSet = ValueToSet.Substring(3);
	            }
	            if (ValueToSet.Length >= 3 && this._ValidSingle(ValueToSet.Substring(0, 3), 3))
                {
		            this._GT = ValueToSet.Substring(0, 3);
		            ValueToSet = ValueToSet.Substring(3);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F1 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F2 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F3 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F4 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F5 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F6 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F7 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
                {
		            this._F8 = ValueToSet.Substring(0, 1);
		            ValueToSet = ValueToSet.Substring(1);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
		            this._VN = ValueToSet.Substring(0, 1);
	            if (!this._Valid())
                {
		            this._AJ = null;
		            this._LB = null;
		            this._GT = null;
		            this._F1 = null;
		            this._F2 = null;
		            this._F3 = null;
		            this._F4 = null;
		            this._F5 = null;
		            this._F6 = null;
		            this._F7 = null;
		            this._F8 = null;
		            this._VN = null;
	            }
            }
	    }
      

    
        public class StLNr_Element : StLNr_Field.TextSys_Data
        {
            
            private string _AJ;
            
            private string _LB;
            
            private string _T1;
            
            private string _T2;
            
            private string _T3;
            
            private string _T4;
            
            private string _T5;
            
            private string _VN;
            
			public override string RawValue { get; set; }
            
            public string AJ {
                get
                {
                    return this._AJ;  
                }
                set
                {
                    if (this._ValidSingle(value, 2))
                        this._AJ = value;
                }
            }
            
            public string LB {
                get
                {
                    return this._LB;  
                }
                set
                {
                    if (this._ValidSingle(value, 3))
                        this._LB = value;
                }
            }
            
            public string T1 {
                get
                {
                    return this._T1;  
                }
                set
                {
                    if (this._ValidSingle(value, 3))
                        this._T1 = value;
                }
            }
            
            public string T2 {
                get
                {
                    return this._T2;  
                }
                set
                {
                    if (this._ValidSingle(value, 2))
                        this._T2 = value;
                }
            }
            
            public string T3 {
                get
                {
                    return this._T3;  
                }
                set
                {
                    if (this._ValidSingle(value, 2))
                        this._T3 = value;
                }
            }
            
            public string T4 {
                get
                {
                    return this._T4;  
                }
                set
                {
                    if (this._ValidSingle(value, 2))
                        this._T4 = value;
                }
            }
            
            public string T5 {
                get
                {
                    return this._T5;  
                }
                set
                {
                    if (this._ValidSingle(value, 2))
                        this._T5 = value;
                }
            }
            
            public string VN {
                get
                {
                    return this._VN;  
                }
                set
                {
                    if (this._ValidSingle(value, 1))
                        this._VN = value;
                }
            }
            
            public override bool Valid()
            {
                return _Valid();
            }
            
            private  bool _ValidSingle(string ValueToSet, int RequiredLength)
            {
                if (ValueToSet == null)
                    return true;
                if (!Regex.IsMatch(ValueToSet, "^[0-9]*$"))
                    return false;
                if (ValueToSet.Length != RequiredLength)
                    return false;
                return true;
            }
            
            private  bool _Valid()
            {
                bool flag = false;
                if (this._AJ == null)
                    return false;
                if (this._LB == null)
                    flag = true;
                if (this._T1 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._T2 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._T3 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._T4 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._T5 != null)
                {
                    if (flag)
                        return false;
                }
                else if (!flag)
                    flag = true;
                if (this._VN != null & flag)
                    return false;
                return true;
            }
            
            public override string ToString()
            {
                if (this.RawValue != null)
                    return this.RawValue;
                if (!this._Valid())
                    return "";
                string str = this._AJ;
                if (this._LB != null)
                    str += this._LB;
                if (this._T1 != null)
                    str += this._T1;
                if (this._T2 != null)
                    str += this._T2;
                if (this._T3 != null)
                    str += this._T3;
                if (this._T4 != null)
                    str += this._T4;
                if (this._T5 != null)
                    str += this._T5;
                if (this._VN != null)
                    str += this._VN;
                return str;
            }
            
            public string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
            {
                return ToString();
            }
            
            public void SetFromString(string ValueToSet)
            {
	            RawValue = ValueToSet;
	            if (ValueToSet.Length >= 2 && this._ValidSingle(ValueToSet.Substring(0, 2), 2))
                {
		            this._AJ = ValueToSet.Substring(0, 2);
		            ValueToSet = ValueToSet.Substring(2);
	            }
	            if (ValueToSet.Length >= 3 && this._ValidSingle(ValueToSet.Substring(0, 3), 3))
                {
		            this._LB = ValueToSet.Substring(0, 3);
		            ValueToSet = ValueToSet.Substring(3);
	            }
	            if (ValueToSet.Length >= 3 && this._ValidSingle(ValueToSet.Substring(0, 3), 3))
                {
		            this._T1 = ValueToSet.Substring(0, 3);
		            ValueToSet = ValueToSet.Substring(3);
	            }
	            if (ValueToSet.Length >= 2 && this._ValidSingle(ValueToSet.Substring(0, 2), 2))
                {
		            this._T2 = ValueToSet.Substring(0, 2);
		            ValueToSet = ValueToSet.Substring(2);
	            }
	            if (ValueToSet.Length >= 2 && this._ValidSingle(ValueToSet.Substring(0, 2), 2))
                {
		            this._T3 = ValueToSet.Substring(0, 2);
		            ValueToSet = ValueToSet.Substring(2);
	            }
	            if (ValueToSet.Length >= 2 && this._ValidSingle(ValueToSet.Substring(0, 2), 2))
                {
		            this._T4 = ValueToSet.Substring(0, 2);
		            ValueToSet = ValueToSet.Substring(2);
	            }
	            if (ValueToSet.Length >= 2 && this._ValidSingle(ValueToSet.Substring(0, 2), 2))
                {
		            this._T5 = ValueToSet.Substring(0, 2);
		            ValueToSet = ValueToSet.Substring(2);
	            }
	            if (ValueToSet.Length >= 1 && this._ValidSingle(ValueToSet.Substring(0, 1), 1))
		            this._VN = ValueToSet.Substring(0, 1);
	            if (!this._Valid())
                {
		            this._AJ = null;
		            this._LB = null;
		            this._T1 = null;
		            this._T2 = null;
		            this._T3 = null;
		            this._T4 = null;
		            this._T5 = null;
		            this._VN = null;
	            }
            }
	    }
    	}
  } 
