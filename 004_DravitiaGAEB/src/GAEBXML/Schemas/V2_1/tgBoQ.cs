namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]

    public class tgBoQ
    {

        private tgBoQInfo _boQInfo;

        private tgBoQBody _boQBody;

        private System.Collections.Generic.List<tgLotGrp> _lotGrp;

        private string _id;

        public tgBoQInfo BoQInfo
        {
            get
            {
                if ((this._boQInfo == null))
                {
                    this._boQInfo = new tgBoQInfo();
                }
                return this._boQInfo;
            }
            set
            {
                this._boQInfo = value;
            }
        }

        public tgBoQBody BoQBody
        {
            get
            {
                if ((this._boQBody == null))
                {
                    this._boQBody = new tgBoQBody();
                }
                return this._boQBody;
            }
            set
            {
                this._boQBody = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LotGrp")]
        public System.Collections.Generic.List<tgLotGrp> LotGrp
        {
            get
            {
                if ((this._lotGrp == null))
                {
                    this._lotGrp = new System.Collections.Generic.List<tgLotGrp>();
                }
                return this._lotGrp;
            }
            set
            {
                this._lotGrp = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ID
        {
            get
            {
                return this._id;;
            }
            set
            {
                this._id = value;
            }
        }

        public virtual bool ShouldSerializeLotGrp()
        {
            return (this.LotGrp != null) && (this.LotGrp.Count > 0);
        }

        public virtual bool ShouldSerializeBoQInfo()
        {
            return this._boQInfo != null;
        }

        public virtual bool ShouldSerializeBoQBody()
        {
            return this._boQBody != null;
        }

        public virtual bool ShouldSerializeID()
        {
            return !string.IsNullOrEmpty(this.ID);
        }
    }
}
