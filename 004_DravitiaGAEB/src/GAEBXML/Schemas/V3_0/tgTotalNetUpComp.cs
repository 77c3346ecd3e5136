namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgTotalNetUpComp
    {

        private bool _shouldSerializeUpComp6;

        private bool _shouldSerializeUpComp5;

        private bool _shouldSerializeUpComp4;

        private bool _shouldSerializeUpComp3;

        private bool _shouldSerializeUpComp2;

        private bool _shouldSerializeUpComp1;

        private System.Nullable<decimal> _upComp1;

        private System.Nullable<decimal> _upComp2;

        private System.Nullable<decimal> _upComp3;

        private System.Nullable<decimal> _upComp4;

        private System.Nullable<decimal> _upComp5;

        private System.Nullable<decimal> _upComp6;

        public decimal UpComp1 {
            get {
                if (this._upComp1.HasValue)
                {
                    return this._upComp1.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp1 = value;
                this._shouldSerializeUpComp1 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp1Specified {
            get {
                return this._upComp1.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp1 = null;
                }
            }
        }

        public decimal UpComp2 {
            get {
                if (this._upComp2.HasValue)
                {
                    return this._upComp2.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp2 = value;
                this._shouldSerializeUpComp2 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp2Specified {
            get {
                return this._upComp2.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp2 = null;
                }
            }
        }

        public decimal UpComp3 {
            get {
                if (this._upComp3.HasValue)
                {
                    return this._upComp3.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp3 = value;
                this._shouldSerializeUpComp3 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp3Specified {
            get {
                return this._upComp3.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp3 = null;
                }
            }
        }

        public decimal UpComp4 {
            get {
                if (this._upComp4.HasValue)
                {
                    return this._upComp4.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp4 = value;
                this._shouldSerializeUpComp4 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp4Specified {
            get {
                return this._upComp4.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp4 = null;
                }
            }
        }

        public decimal UpComp5 {
            get {
                if (this._upComp5.HasValue)
                {
                    return this._upComp5.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp5 = value;
                this._shouldSerializeUpComp5 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp5Specified {
            get {
                return this._upComp5.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp5 = null;
                }
            }
        }

        public decimal UpComp6 {
            get {
                if (this._upComp6.HasValue)
                {
                    return this._upComp6.Value;
                }
                else
                {
                    return decimal.Zero;
                }
            }
            set {
                this._upComp6 = value;
                this._shouldSerializeUpComp6 = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpComp6Specified {
            get {
                return this._upComp6.HasValue;
            }
            set {
                if ((value == false))
                {
                    this._upComp6 = null;
                }
            }
        }

        public virtual bool ShouldSerializeUpComp1()
        {
            if (_shouldSerializeUpComp1)
            {
                return true;
            }
            return (this._upComp1.GetValueOrDefault() != default(decimal) || !this._upComp1.HasValue);
        }

        public virtual bool ShouldSerializeUpComp2()
        {
            if (_shouldSerializeUpComp2)
            {
                return true;
            }
            return (this._upComp2.GetValueOrDefault() != default(decimal) || !this._upComp2.HasValue);
        }

        public virtual bool ShouldSerializeUpComp3()
        {
            if (_shouldSerializeUpComp3)
            {
                return true;
            }
            return (this._upComp3.GetValueOrDefault() != default(decimal) || !this._upComp3.HasValue);
        }

        public virtual bool ShouldSerializeUpComp4()
        {
            if (_shouldSerializeUpComp4)
            {
                return true;
            }
            return (this._upComp4.GetValueOrDefault() != default(decimal) || !this._upComp4.HasValue);
        }

        public virtual bool ShouldSerializeUpComp5()
        {
            if (_shouldSerializeUpComp5)
            {
                return true;
            }
            return (this._upComp5.GetValueOrDefault() != default(decimal) || !this._upComp5.HasValue);
        }

        public virtual bool ShouldSerializeUpComp6()
        {
            if (_shouldSerializeUpComp6)
            {
                return true;
            }
            return (this._upComp6.GetValueOrDefault() != default(decimal) || !this._upComp6.HasValue);
        }
    }
}
