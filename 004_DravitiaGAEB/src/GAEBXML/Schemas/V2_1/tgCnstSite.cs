namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string CnstSiteIDNo
        {
            get
            {
                return this._cnstSiteIDNo;;
            }
            set
            {
                this._cnstSiteIDNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string CnstSiteName
        {
            get
            {
                return this._cnstSiteName;;
            }
            set
            {
                this._cnstSiteName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AddText")]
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

        public virtual bool ShouldSerializeAddText()
        {
            return (this.AddText != null) && (this.AddText.Count > 0);
        }

        public virtual bool ShouldSerializeAddress()
        {
            return this._address != null;
        }

        public virtual bool ShouldSerializeCnstSiteIDNo()
        {
            return !string.IsNullOrEmpty(this.CnstSiteIDNo);
        }

        public virtual bool ShouldSerializeCnstSiteName()
        {
            return !string.IsNullOrEmpty(this.CnstSiteName);
        }
    }
}
