namespace Dravitia.GAEB.GAEBXML.Schemas.V2_1
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/20030611")]
    public class tgFText {

        private object[] _items;

        private ItemsChoiceType1[] _itemsElementName;

        [System.Xml.Serialization.XmlElementAttribute("Image", typeof(tgImage))]
        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(tgdiv))]
        [System.Xml.Serialization.XmlElementAttribute("ol", typeof(tgol))]
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(tgp))]
        [System.Xml.Serialization.XmlElementAttribute("page", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(tgspan))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(tgtable))]
        [System.Xml.Serialization.XmlElementAttribute("ul", typeof(tgul))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this._items;
            }
            set {
                this._items = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this._itemsElementName;
            }
            set {
                this._itemsElementName = value;
            }
        }

        public virtual bool ShouldSerializeItems() {
            return ((this._items != null) 
                        && (this._items.Length > 0));
        }
    }
}
