namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Xml;
    using System.IO;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]

    public class tgInsAs
    {

        private bool _shouldSerializeInsAsDate;

        private string _insAsName;

        private System.DateTime _insAsDate;

        private string _insAsNo;

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string InsAsName
        {
            get
            {
                return this._insAsName;;
            }
            set
            {
                this._insAsName = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InsAsDate
        {
            get
            {
                return this._insAsDate;
            }
            set
            {
                this._insAsDate = value;

                this._shouldSerializeInsAsDate = true;

            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string InsAsNo
        {
            get
            {
                return this._insAsNo;;
            }
            set
            {
                this._insAsNo = value;
            }
        }

        public virtual bool ShouldSerializeInsAsDate()
        {
            if ((this._shouldSerializeInsAsDate || (this._insAsDate != default(System.DateTime))))
            {
                return true;
            }
            return false;
        }

        public virtual bool ShouldSerializeInsAsName()
        {
            return !string.IsNullOrEmpty(this.InsAsName);
        }

        public virtual bool ShouldSerializeInsAsNo()
        {
            return !string.IsNullOrEmpty(this.InsAsNo);
        }
    }
}
