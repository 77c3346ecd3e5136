namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgth {

        private System.Collections.Generic.List<object> _items;

        private string _class;

        private string _style;

        private System.Nullable<tgAttAlign> _align;

        private string _colspan;

        private string _rowspan;

        private System.Nullable<tgAttValign> _valign;

        [System.Xml.Serialization.XmlElementAttribute("TextComplement", typeof(tgTextComplement))]
        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(tgdivTC))]
        [System.Xml.Serialization.XmlElementAttribute("ol", typeof(tgolTC))]
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(tgpTC))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(tgspan))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(tgtableTC))]
        [System.Xml.Serialization.XmlElementAttribute("ul", typeof(tgulTC))]
        public System.Collections.Generic.List<object> Items {
            get {
                if ((this._items == null)) {
                    this._items = new System.Collections.Generic.List<object>();
                }
                return this._items;
            }
            set {
                this._items = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string colspan {
            get {
                return this._colspan;
            }
            set {
                this._colspan = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string rowspan {
            get {
                return this._rowspan;
            }
            set {
                this._rowspan = value;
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

        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Count > 0));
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

        public virtual bool ShouldSerializecolspan() {
            return (this._colspan != null);
        }

        public virtual bool ShouldSerializerowspan() {
            return (this._rowspan != null);
        }

        public virtual bool ShouldSerializevalign() {
            return this._valign.HasValue;
        }
    }
}
