namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2013
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    public class tgNotifSite
    {

        private tgAddress _address;

        private string _notifSiteIDNo;

        private string _notifSiteName;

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
        public string NotifSiteIDNo
        {
            get
            {
                return this._notifSiteIDNo;;
            }
            set
            {
                this._notifSiteIDNo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string NotifSiteName
        {
            get
            {
                return this._notifSiteName;;
            }
            set
            {
                this._notifSiteName = value;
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

        public virtual bool ShouldSerializeNotifSiteIDNo()
        {
            return !string.IsNullOrEmpty(this.NotifSiteIDNo);
        }

        public virtual bool ShouldSerializeNotifSiteName()
        {
            return !string.IsNullOrEmpty(this.NotifSiteName);
        }
    }
}
