namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    public class tgPerfDescr
    {

        private string _perfNo;

        private string _perfLbl;

        private System.Collections.Generic.List<tgDescription> _description;

        private string _cONo;

        private string _id;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string PerfNo
        {
            get
            {
                return this._perfNo;
            }
            set
            {
                this._perfNo = value;
            }
        }

        /// <remarks/>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(55)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PerfLbl
        {
            get
            {
                return this._perfLbl;
            }
            set
            {
                this._perfLbl = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public System.Collections.Generic.List<tgDescription> Description
        {
            get
            {
                if ((this._description == null))
                {
                    this._description = new System.Collections.Generic.List<tgDescription>();
                }
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CONo
        {
            get
            {
                return this._cONo;
            }
            set
            {
                this._cONo = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public virtual bool ShouldSerializeDescription()
        {
            return ((this.Description != null) 
                        && (this.Description.Count > 0));
        }

        public virtual bool ShouldSerializePerfNo()
        {
            return !string.IsNullOrEmpty(PerfNo);
        }

        public virtual bool ShouldSerializePerfLbl()
        {
            return !string.IsNullOrEmpty(PerfLbl);
        }

        public virtual bool ShouldSerializeCONo()
        {
            return !string.IsNullOrEmpty(CONo);
        }

        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(ID);
        }
    }
}
