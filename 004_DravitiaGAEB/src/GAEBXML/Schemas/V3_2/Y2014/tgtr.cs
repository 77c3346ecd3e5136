namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgtr {

        private System.Collections.Generic.List<tgth> _th;

        private System.Collections.Generic.List<tgtd> _td;

        private string _class;

        private string _style;

        [System.Xml.Serialization.XmlElementAttribute("th")]
        public System.Collections.Generic.List<tgth> th {
            get {
                if ((this._th == null)) {
                    this._th = new System.Collections.Generic.List<tgth>();
                }
                return this._th;
            }
            set {
                this._th = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("td")]
        public System.Collections.Generic.List<tgtd> td {
            get {
                if ((this._td == null)) {
                    this._td = new System.Collections.Generic.List<tgtd>();
                }
                return this._td;
            }
            set {
                this._td = value;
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

        public virtual bool ShouldSerializeth() {
            return ((this._th != null) 
                        && (this._th.Count > 0));
        }

        public virtual bool ShouldSerializetd() {
            return ((this._td != null) 
                        && (this._td.Count > 0));
        }

        public virtual bool ShouldSerializeclass() {
            return (this._class != null);
        }

        public virtual bool ShouldSerializestyle() {
            return (this._style != null);
        }
    }
}
