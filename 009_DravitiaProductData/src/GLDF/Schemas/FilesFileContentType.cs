namespace Dravitia.ProductData.GLDF.Schemas {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilesFileContentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ldc/eulumdat")]
        ldceulumdat,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ldc/ies")]
        ldcies,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ldc/iesxml")]
        ldciesxml,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image/png")]
        imagepng,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image/svg")]
        imagesvg,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("image/jpg")]
        imagejpg,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("geo/l3d")]
        geol3d,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("geo/r3d")]
        geor3d,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("geo/m3d")]
        geom3d,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("document/pdf")]
        documentpdf,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("symbol/dxf")]
        symboldxf,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("symbol/svg")]
        symbolsvg,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sensor/sensxml")]
        sensorsensxml,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sensor/sensldt")]
        sensorsensldt,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("spectrum/text")]
        spectrumtext,
        
        /// <remarks/>
        other,
    }
}
