namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgtr {

        private System.Collections.Generic.List<tgth> _th;

        private System.Collections.Generic.List<tgtd> _td;

        private string _class;

        private string _style;

        private System.Nullable<tgAttAlign> _align;

        private System.Nullable<tgAttValign> _valign;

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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttAlign align {
            get {
                if (this._align.HasValue) {
                    return this._align.Value;
                }
                else {
                    return default(tgAttAlign);
                }
            }
            set {
                this._align = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool alignSpecified {
            get {
                return this._align.HasValue;
            }
            set {
                if ((value == false)) {
                    this._align = null;
                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttValign valign {
            get {
                if (this._valign.HasValue) {
                    return this._valign.Value;
                }
                else {
                    return default(tgAttValign);
                }
            }
            set {
                this._valign = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valignSpecified {
            get {
                return this._valign.HasValue;
            }
            set {
                if ((value == false)) {
                    this._valign = null;
                }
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

        public virtual bool ShouldSerializealign() {
            return this._align.HasValue;
        }

        public virtual bool ShouldSerializevalign() {
            return this._valign.HasValue;
        }
    }
}
