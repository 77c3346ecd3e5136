namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgulTC {

        private System.Collections.Generic.List<tgliTC> _li;

        private string _class;

        private string _style;

        [System.Xml.Serialization.XmlElementAttribute("li")]
        public System.Collections.Generic.List<tgliTC> li {
            get {
                if ((this._li == null)) {
                    this._li = new System.Collections.Generic.List<tgliTC>();
                }
                return this._li;
            }
            set {
                this._li = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string @class {
            get {
                return this._class;
            }
            set {
                this._class = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string style {
            get {
                return this._style;
            }
            set {
                this._style = value;
            }
        }

        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializeli() {
            return ((this.li != null) 
                        && (this.li.Count > 0));
        }

        public virtual bool ShouldSerializeclass() {
            return !(string.IsNullOrEmpty(this.@class));
        }

        public virtual bool ShouldSerializestyle() {
            return !(string.IsNullOrEmpty(this.style));
        }
        #endregion
    }
}
