namespace Dravitia.GAEB.GAEBXML.Schemas.V3_3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.IO;
    using System.Collections.Generic;
    using System.Xml;

    [GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgCnstSite
    {

        private tgAddress _address;

        private string _cnstSiteIDNo;

        private string _cnstSiteName;

        private System.Collections.Generic.List<tgAddText> _addText;

        public tgAddress Address
        {
            get
            {
                if ((this._address == null))
                {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(20)]
        public string CnstSiteIDNo
        {
            get
            {
                return this._cnstSiteIDNo;
            }
            set
            {
                this._cnstSiteIDNo = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        [StringLength(60)]
        public string CnstSiteName
        {
            get
            {
                return this._cnstSiteName;
            }
            set
            {
                this._cnstSiteName = value;
            }
        }

        [XmlElement("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText
        {
            get
            {
                if ((this._addText == null))
                {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set
            {
                this._addText = value;
            }
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddText()
        {
            return ((this.AddText != null) 
                        && (this.AddText.Count > 0));
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeAddress()
        {
            return (this._address != null);
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSiteIDNo()
        {
            return !System.String.IsNullOrEmpty(this.CnstSiteIDNo);
        }

        /// <summary>
        /// Use this method to check if objects property need to be serialized or not
        /// </summary>
        public virtual bool ShouldSerializeCnstSiteName()
        {
            return !System.String.IsNullOrEmpty(this.CnstSiteName);
        }
    }
}
