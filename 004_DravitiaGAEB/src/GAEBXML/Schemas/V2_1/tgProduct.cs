namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgProduct {

        private System.Collections.Generic.List<tgArticle> _article;

        private tgAddress _address;

        private System.Collections.Generic.List<tgAddText> _addText;

        [System.Xml.Serialization.XmlElementAttribute("Article")]
        public System.Collections.Generic.List<tgArticle> Article {
            get {
                if ((this._article == null)) {
                    this._article = new System.Collections.Generic.List<tgArticle>();
                }
                return this._article;
            }
            set {
                this._article = value;
            }
        }

        public tgAddress Address {
            get {
                if ((this._address == null)) {
                    this._address = new tgAddress();
                }
                return this._address;
            }
            set {
                this._address = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AddText")]
        public System.Collections.Generic.List<tgAddText> AddText {
            get {
                if ((this._addText == null)) {
                    this._addText = new System.Collections.Generic.List<tgAddText>();
                }
                return this._addText;
            }
            set {
                this._addText = value;
            }
        }

        public virtual bool ShouldSerializeArticle() {
            return ((this._article != null) 
                        && (this._article.Count > 0));
        }

        public virtual bool ShouldSerializeAddress() {
            return (this._address != null);
        }

        public virtual bool ShouldSerializeAddText() {
            return ((this._addText != null) 
                        && (this._addText.Count > 0));
        }
    }
}
