namespace Dravitia.GAEB.GAEBXML.Schemas.V3_2_3
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class tgFTextTC {

        private object[] _items;

        private ItemsChoiceType2[] _itemsElementName;

        [System.Xml.Serialization.XmlElementAttribute("Image", typeof(tgImage))]
        [System.Xml.Serialization.XmlElementAttribute("TextComplement", typeof(tgTextComplement))]
        [System.Xml.Serialization.XmlElementAttribute("br", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("div", typeof(tgdivTC))]
        [System.Xml.Serialization.XmlElementAttribute("ol", typeof(tgolTC))]
        [System.Xml.Serialization.XmlElementAttribute("p", typeof(tgpTC))]
        [System.Xml.Serialization.XmlElementAttribute("page", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("span", typeof(tgspan))]
        [System.Xml.Serialization.XmlElementAttribute("table", typeof(tgtableTC))]
        [System.Xml.Serialization.XmlElementAttribute("ul", typeof(tgulTC))]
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
        public ItemsChoiceType2[] ItemsElementName {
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
