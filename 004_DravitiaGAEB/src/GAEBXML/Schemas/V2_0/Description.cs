namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    public class Description {
        
        private object _item;
        
        private ItemChoiceType _itemElementName;
        
        private object _item1;
        
        [System.Xml.Serialization.XmlElementAttribute("StLNo", typeof(string), DataType="normalizedString")]
        [System.Xml.Serialization.XmlElementAttribute("STLBBau", typeof(STLBBauType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this._itemElementName;
            }
            set {
                this._itemElementName = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompleteText", typeof(DescriptionCompleteText))]
        [System.Xml.Serialization.XmlElementAttribute("OutlineText", typeof(OutlineText))]
        public object Item1 {
            get {
                return this._item1;
            }
            set {
                this._item1 = value;
            }
        }
        
        public virtual bool ShouldSerializeItem() {
            return (this._item != null);
        }
        
        public virtual bool ShouldSerializeItemElementName() {
            return (this._item != null);
        }
        
        public virtual bool ShouldSerializeItem1() {
            return (this._item1 != null);
        }
    }
}
