using System;

namespace Dravitia.GAEB.GAEB2000.GAEB.Elements.ReInfo
{
    /// <summary>
    /// Instandhaltung des Auftrags
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dravitia.GAEB2000CodeGenerator", "1.0")]
    public class InstHaltAuftr_Field : GAEB_Field_bool
    {
        private bool? _Value;
        
        /// <summary>
        /// <para> Instandhaltung des Auftrags</para>
        /// </summary>
        public override string GetName()
        {
            return "InstHaltAuftr";
        }

        public override bool? Value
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
            return this._Valid();
        }

        private bool _Valid()
        {
            // Validation for bool doesn't need additional steps            
            if(!this._Value.HasValue)
            {
                return false;
            }
            return true;
        }
        
        public override string ToString()
        {
            if(Value?.Equals(false) ?? false)
            {
                return " ";
            }
            if (Value == null)
            {
                return "";
            }
            return "1";
        }   

        public override string ToString(IGaeb2000OutputTransformer gaeb2000OutputTransformer, string parentName)
        {
            return ToString();
        }
        
        public override void SetFromString(string valueToSet)
        {
            this.Value = !string.IsNullOrWhiteSpace(valueToSet) && valueToSet.Trim() == "1";
        }
        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="givenOrder">Value for the <see cref="GAEB_Base.Order"/> property</param>
        public InstHaltAuftr_Field(int givenOrder)
        {
            this.Order = givenOrder;
        }
    }
}
