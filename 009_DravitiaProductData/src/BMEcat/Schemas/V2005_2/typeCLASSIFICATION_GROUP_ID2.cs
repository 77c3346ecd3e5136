/*
 * Maps a classification group id: the text is the id, and the type attribute comes from an enum.
 * The type is written once it has been assigned, even to the enum's first member, and the text
 * only when it is not empty.
 */
namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public partial class typeCLASSIFICATION_GROUP_ID2 {
        
        private bool _shouldSerializetype;
        
        private typeCLASSIFICATION_GROUP_IDType _type;
        
        private string _value;
        
        [XmlAttributeAttribute()]
        public typeCLASSIFICATION_GROUP_IDType type {
            get {
                return this._type;
            }
            set {
                this._type = value;
                this._shouldSerializetype = true;
            }
        }
        
        [XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        public virtual bool ShouldSerializetype() {
            if (this._shouldSerializetype) {
                return true;
            }
            // If type was never assigned, the attribute appears only for a non-default value. So a
            // newly built object and one read from XML without the attribute both leave it out.
            return (this._type != default(typeCLASSIFICATION_GROUP_IDType));
        }
        
        public virtual bool ShouldSerializeValue() {
            return !(string.IsNullOrEmpty(this._value));
        }
    }
}
