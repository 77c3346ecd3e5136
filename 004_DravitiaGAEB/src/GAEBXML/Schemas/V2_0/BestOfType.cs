using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System;

namespace Dravitia.GAEB.GAEBXML.Schemas.V2_0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/DA81/3.3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.gaeb.de/GAEB_DA_XML/DA81/3.3", IsNullable=false, ElementName="BestOf")]
    public partial class BestOfType {
        
        private string totalField;

        private Qty qtyField;

        private string versionField;

        private bool _shouldSerializeQty =false;

        private bool _shouldSerializeTotal =false;

        private bool _shouldSerializeVersion =false;


        public BestOfType() {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Qty Qty {
            get {
                return this.qtyField;
            }
            set {
                this.qtyField = value;
                _shouldSerializeQty = true;
            }
        }

        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="bestOf.total.Type", Namespace="http://www.gaeb.de/GAEB_DA_XML/DA81/3.3")]
        public enum Total {
            
            /// <remarks/>
            total,
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                _shouldSerializeVersion = true;
            }
        }


public virtual bool ShouldSerializeQty() { 
return _shouldSerializeQty; 
} 
public virtual bool ShouldSerializeTotal() { 
return _shouldSerializeTotal; 
} 
public virtual bool ShouldSerializeVersion() { 
return _shouldSerializeVersion; 
}}
}
