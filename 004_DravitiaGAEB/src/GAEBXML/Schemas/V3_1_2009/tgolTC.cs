namespace Dravitia.GAEB.GAEBXML.Schemas.V3_1_2009
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/200407")]
    public class tgolTC {

        private System.Collections.Generic.List<tgliTC> _li;

        private string _class;

        private string _style;

        private string _start;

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

        [System.Xml.Serialization.XmlAttributeAttribute("class", DataType="normalizedString")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string start {
            get {
                return this._start;
            }
            set {
                this._start = value;
            }
        }

        public virtual bool ShouldSerializeli() {
            return ((this._li != null) 
                        && (this._li.Count > 0));
        }

        public virtual bool ShouldSerializeclass() {
            return (this._class != null);
        }

        public virtual bool ShouldSerializestyle() {
            return (this._style != null);
        }

        public virtual bool ShouldSerializestart() {
            return (this._start != null);
        }
    }
}
