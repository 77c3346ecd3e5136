namespace Dravitia.GAEB.GAEBXML.Schemas.V3_0
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/30Beta")]
    public class tgtrTC {

        private bool _shouldSerializevalign;

        private bool _shouldSerializealign;

        private System.Collections.Generic.List<tgth> _th;

        private System.Collections.Generic.List<tgtdTC> _td;

        private string _class;

        private string _style;

        private tgAttAlign? _align;

        private tgAttValign? _valign;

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
        public System.Collections.Generic.List<tgtdTC> td {
            get {
                if ((this._td == null)) {
                    this._td = new System.Collections.Generic.List<tgtdTC>();
                }
                return this._td;
            }
            set {
                this._td = value;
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public tgAttAlign align {
            get {
                if ((this._align != null)) {
                    return ((tgAttAlign)(this._align));
                }
                else {
                    return tgAttAlign.left;
                }
            }
            set {
                this._align = value;
                this._shouldSerializealign = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool alignSpecified {
            get {
                return (this._align != null);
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
                if ((this._valign != null)) {
                    return ((tgAttValign)(this._valign));
                }
                else {
                    return tgAttValign.bottom;
                }
            }
            set {
                this._valign = value;
                this._shouldSerializevalign = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool valignSpecified {
            get {
                return (this._valign != null);
            }
            set {
                if ((value == false)) {
                    this._valign = null;
                }
            }
        }

        #region XmlSerializer Helper Methods
        public virtual bool ShouldSerializeth() {
            return ((this.th != null) 
                        && (this.th.Count > 0));
        }

        public virtual bool ShouldSerializetd() {
            return ((this.td != null) 
                        && (this.td.Count > 0));
        }

        public virtual bool ShouldSerializealign() {
            if (_shouldSerializealign)
            {
                return true;
            }

            return this._align != ((tgAttAlign)(tgAttAlign.left));
        }

        public virtual bool ShouldSerializevalign() {
            if (_shouldSerializevalign)
            {
                return true;
            }

            return this._valign != ((tgAttValign)(tgAttValign.bottom));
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
