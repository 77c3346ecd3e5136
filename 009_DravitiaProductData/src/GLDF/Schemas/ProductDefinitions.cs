/*
 * Wraps the product metadata block. The metadata object is created on first read of
 * ProductMetaData, and ShouldSerializeProductMetaData only tests for null. Once read or assigned,
 * the element is written even if all its parts are empty.
 */
namespace Dravitia.ProductData.GLDF.Schemas
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;


    [XmlTypeAttribute(AnonymousType=true)]
    public class ProductDefinitions {
        
        private ProductMetaData _productMetaData;
        
        public ProductMetaData ProductMetaData {
            get {
                if ((this._productMetaData == null)) {
                    this._productMetaData = new ProductMetaData();
                }
                return this._productMetaData;
            }
            set {
                this._productMetaData = value;
            }
        }
        
        public virtual bool ShouldSerializeProductMetaData() {
            return (this._productMetaData != null);
        }
    }
}
