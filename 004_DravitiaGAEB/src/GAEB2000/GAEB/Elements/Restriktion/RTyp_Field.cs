using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.Restriktion
{
    /// <summary>
    /// Satzart der Restriktion 1..7
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class RTyp_Field : GAEB_Field_enum
    {
        public enum EnumerationItems {
            /// <summary>
            /// 1
            /// </summary>
            _1, 
            /// <summary>
            /// 2
            /// </summary>
            _2, 
            /// <summary>
            /// 3
            /// </summary>
            _3, 
            /// <summary>
            /// Zeitplanung
            /// </summary>
            _4, 
            /// <summary>
            /// 5
            /// </summary>
            _5, 
            /// <summary>
            /// 6
            /// </summary>
            _6, 
            /// <summary>
            /// Sonstige Vereinbarungen (SV)
            /// </summary>
            _7}
        private Nullable<EnumerationItems> _Value;
        
        /// <summary>
        /// <para> Satzart der Restriktion 1..7</para>
        /// </summary>
        public override string GetName()
        {
            return "RTyp";
        }
        
        /// <summary>
        /// <para>Satzart der Restriktion 1..7</para>
        /// </summary>
        public Nullable<EnumerationItems> Value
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
        
        /// <summary>
        /// Validates all required fields
        /// </summary>
        /// <returns>True when all required fields are valid</returns>
        public override bool Valid()
        {
            return this._Valid();
        }
        
        private bool _Valid()
        {
            if(!this._Value.HasValue)
            {
                return false;
            }
                        
            return true;
        }
        
        /// <summary>
        /// Writes the current class representation to a string.
        /// </summary>
        /// <returns>String representation of the current class</returns>
        public override string ToString()
        {
            if(!this.Value.HasValue)
            {
                return "";
            }
            else
            {
                return this.Value.ToString().TrimStart(new [] {'_'});
            }
        }
        
        /// <summary>
        /// Writes the current class representation to a string.
        /// </summary>
        /// <returns>String representation of the current class</returns>
        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string ValueToSet)
        {   
            if(ValueToSet == "1")
            {
                this._Value = EnumerationItems._1;
            }            
            else if(ValueToSet == "2")
            {
                this._Value = EnumerationItems._2;
            }            
            else if(ValueToSet == "3")
            {
                this._Value = EnumerationItems._3;
            }            
            else if(ValueToSet == "4")
            {
                this._Value = EnumerationItems._4;
            }            
            else if(ValueToSet == "5")
            {
                this._Value = EnumerationItems._5;
            }            
            else if(ValueToSet == "6")
            {
                this._Value = EnumerationItems._6;
            }            
            else if(ValueToSet == "7")
            {
                this._Value = EnumerationItems._7;
            }            
        }
        
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="GivenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public RTyp_Field(int GivenOrder)
        {
            this.Order = GivenOrder;
        }
    }
}
