namespace Dravitia.ProductData.BMEcat.Schemas.V2005_2 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum ARTICLE_TYPE {
        
        /// <remarks/>
        bundle,
        
        /// <remarks/>
        component,
        
        /// <remarks/>
        configurable,
        
        /// <remarks/>
        contract,
        
        /// <remarks/>
        license,
        
        /// <remarks/>
        major,
        
        /// <remarks/>
        minor,
        
        /// <remarks/>
        must_be_configured,
        
        /// <remarks/>
        physical,
        
        /// <remarks/>
        professional_services,
        
        /// <remarks/>
        service,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum ARTICLE_REFERENCEType {
        
        /// <remarks/>
        accessories,
        
        /// <remarks/>
        base_product,
        
        /// <remarks/>
        consists_of,
        
        /// <remarks/>
        diff_orderunit,
        
        /// <remarks/>
        followup,
        
        /// <remarks/>
        mandatory,
        
        /// <remarks/>
        similar,
        
        /// <remarks/>
        select,
        
        /// <remarks/>
        sparepart,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum ARTICLE_STATUSType {
        
        /// <remarks/>
        bargain,
        
        /// <remarks/>
        core_product,
        
        /// <remarks/>
        @new,
        
        /// <remarks/>
        new_product,
        
        /// <remarks/>
        old_product,
        
        /// <remarks/>
        refurbished,
        
        /// <remarks/>
        used,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum BUYERADDRESSType {
        
        /// <remarks/>
        buyer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum CATALOGDATETIMEType {
        
        /// <remarks/>
        generation_date,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum CATALOG_STRUCTUREType {
        
        /// <remarks/>
        leaf,
        
        /// <remarks/>
        node,
        
        /// <remarks/>
        root,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum CLASSIFICATION_GROUPType {
        
        /// <remarks/>
        leaf,
        
        /// <remarks/>
        node,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum CONTACT_ROLEType {
        
        /// <remarks/>
        administrativ,
        
        /// <remarks/>
        commercial,
        
        /// <remarks/>
        special_treatment,
        
        /// <remarks/>
        technical,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum COST_CATEGORY_IDType {
        
        /// <remarks/>
        cost_center,
        
        /// <remarks/>
        project,
        
        /// <remarks/>
        work_order,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum ENDVALUEIntervaltype {
        
        /// <remarks/>
        exclude,
        
        /// <remarks/>
        include,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum FT_DATATYPE {
        
        /// <remarks/>
        alphanumeric,
        
        /// <remarks/>
        boolean,
        
        /// <remarks/>
        class_instance_type,
        
        /// <remarks/>
        count,
        
        /// <remarks/>
        currency,
        
        /// <remarks/>
        date,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("date-time")]
        datetime,
        
        /// <remarks/>
        @float,
        
        /// <remarks/>
        integer,
        
        /// <remarks/>
        logic,
        
        /// <remarks/>
        named_type,
        
        /// <remarks/>
        number,
        
        /// <remarks/>
        numeric,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("range-integer")]
        rangeinteger,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("range-numeric")]
        rangenumeric,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-alphanumeric")]
        setalphanumeric,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-integer")]
        setinteger,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("set-numeric")]
        setnumeric,
        
        /// <remarks/>
        @string,
        
        /// <remarks/>
        time,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum FT_FACETType {
        
        /// <remarks/>
        minLength,
        
        /// <remarks/>
        maxLength,
        
        /// <remarks/>
        minInclusive,
        
        /// <remarks/>
        maxInclusive,
        
        /// <remarks/>
        minExclusive,
        
        /// <remarks/>
        maxExclusive,
        
        /// <remarks/>
        totalDigits,
        
        /// <remarks/>
        fractionDigits,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum FT_VALENCY {
        
        /// <remarks/>
        multivalent,
        
        /// <remarks/>
        univalent,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum FVALUE_TYPE {
        
        /// <remarks/>
        choice,
        
        /// <remarks/>
        range,
        
        /// <remarks/>
        set,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum IPP_OPERATION_TYPE {
        
        /// <remarks/>
        create,
        
        /// <remarks/>
        process,
        
        /// <remarks/>
        recreate,
        
        /// <remarks/>
        show,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum IPP_TYPE {
        
        /// <remarks/>
        availability_request,
        
        /// <remarks/>
        external_catalog,
        
        /// <remarks/>
        price_request,
        
        /// <remarks/>
        product_request,
        
        /// <remarks/>
        rfq,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum Item1ChoiceType {
        
        /// <remarks/>
        DOCUMENT_CREATOR_IDREF,
        
        /// <remarks/>
        SUPPLIER,
        
        /// <remarks/>
        SUPPLIER_IDREF,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        VALUE_IDREF,
        
        /// <remarks/>
        VALUE_RANGE,
        
        /// <remarks/>
        VALUE_SIMPLE,
        
        /// <remarks/>
        VALUE_TEXT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        FT_UNIT,
        
        /// <remarks/>
        FT_UNIT_IDREF,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        FT_UNIT,
        
        /// <remarks/>
        FT_UNIT_IDREF,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        AGREEMENT_END_DATE,
        
        /// <remarks/>
        AGREEMENT_START_DATE,
        
        /// <remarks/>
        DATETIME,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        DATETIME,
        
        /// <remarks/>
        VALID_END_DATE,
        
        /// <remarks/>
        VALID_START_DATE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        DATETIME,
        
        /// <remarks/>
        VALID_END_DATE,
        
        /// <remarks/>
        VALID_START_DATE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum MAPPING_LEVEL {
        
        /// <remarks/>
        leaf,
        
        /// <remarks/>
        leaf_or_node,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum MAPPING_TYPE {
        
        /// <remarks/>
        multiple,
        
        /// <remarks/>
        single,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum MIME_PURPOSE {
        
        /// <remarks/>
        data_sheet,
        
        /// <remarks/>
        detail,
        
        /// <remarks/>
        icon,
        
        /// <remarks/>
        logo,
        
        /// <remarks/>
        normal,
        
        /// <remarks/>
        safety_data_sheet,
        
        /// <remarks/>
        thumbnail,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum PARAMETER_MEANING {
        
        /// <remarks/>
        allow_or_charge,
        
        /// <remarks/>
        tax,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum PARAMETER_ORIGINType {
        
        /// <remarks/>
        config,
        
        /// <remarks/>
        formula,
        
        /// <remarks/>
        uri,
        
        /// <remarks/>
        xpath,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum PARTY_ROLE {
        
        /// <remarks/>
        buyer,
        
        /// <remarks/>
        document_creator,
        
        /// <remarks/>
        ipp_operator,
        
        /// <remarks/>
        manufacturer,
        
        /// <remarks/>
        standardization_body,
        
        /// <remarks/>
        supplier,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum PART_SELECTION_TYPE {
        
        /// <remarks/>
        distinct,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("non-distinct")]
        nondistinct,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum PREDEFINED_CONFIG_COVERAGE {
        
        /// <remarks/>
        full,
        
        /// <remarks/>
        partial,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum PRODUCT_CATEGORY {
        
        /// <remarks/>
        consignment,
        
        /// <remarks/>
        core_product,
        
        /// <remarks/>
        preferred,
        
        /// <remarks/>
        standard,
        
        /// <remarks/>
        stock,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum PRODUCT_PRICE_DETAILSDATETIMEType {
        
        /// <remarks/>
        valid_start_date,
        
        /// <remarks/>
        valid_end_date,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum PRODUCT_REFERENCEType {
        
        /// <remarks/>
        accessories,
        
        /// <remarks/>
        base_product,
        
        /// <remarks/>
        consists_of,
        
        /// <remarks/>
        diff_orderunit,
        
        /// <remarks/>
        followup,
        
        /// <remarks/>
        mandatory,
        
        /// <remarks/>
        similar,
        
        /// <remarks/>
        select,
        
        /// <remarks/>
        sparepart,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum PRODUCT_STATUSType {
        
        /// <remarks/>
        bargain,
        
        /// <remarks/>
        core_product,
        
        /// <remarks/>
        @new,
        
        /// <remarks/>
        new_product,
        
        /// <remarks/>
        old_product,
        
        /// <remarks/>
        refurbished,
        
        /// <remarks/>
        used,
        
        /// <remarks/>
        others,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum PRODUCT_TYPE {
        
        /// <remarks/>
        bundle,
        
        /// <remarks/>
        component,
        
        /// <remarks/>
        configurable,
        
        /// <remarks/>
        contract,
        
        /// <remarks/>
        license,
        
        /// <remarks/>
        major,
        
        /// <remarks/>
        minor,
        
        /// <remarks/>
        must_be_configured,
        
        /// <remarks/>
        physical,
        
        /// <remarks/>
        professional_services,
        
        /// <remarks/>
        service,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum STARTVALUEIntervaltype {
        
        /// <remarks/>
        exclude,
        
        /// <remarks/>
        include,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum STEP_INTERACTION_TYPE {
        
        /// <remarks/>
        force_userinput,
        
        /// <remarks/>
        take_default,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum SUPPLIERADDRESSType {
        
        /// <remarks/>
        supplier,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum TERMType {
        
        /// <remarks/>
        function,
        
        /// <remarks/>
        constraint,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum TIME_BASE {
        
        /// <remarks/>
        date,
        
        /// <remarks/>
        datetime,
        
        /// <remarks/>
        dayofmonth,
        
        /// <remarks/>
        dayofweek,
        
        /// <remarks/>
        halfday,
        
        /// <remarks/>
        halfofyear,
        
        /// <remarks/>
        hour,
        
        /// <remarks/>
        month,
        
        /// <remarks/>
        quarterofyear,
        
        /// <remarks/>
        time,
        
        /// <remarks/>
        week,
        
        /// <remarks/>
        year,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_NEW_CATALOGARTICLEMode {
        
        /// <remarks/>
        @new,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_NEW_CATALOGARTICLE_TO_CATALOGGROUP_MAPMode {
        
        /// <remarks/>
        @new,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_NEW_CATALOGPRODUCTMode {
        
        /// <remarks/>
        @new,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_NEW_CATALOGPRODUCT_TO_CATALOGGROUP_MAPMode {
        
        /// <remarks/>
        @new,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_UPDATE_PRICESARTICLEMode {
        
        /// <remarks/>
        update,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_UPDATE_PRICESPRODUCTMode {
        
        /// <remarks/>
        update,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_UPDATE_PRODUCTSARTICLEMode {
        
        /// <remarks/>
        delete,
        
        /// <remarks/>
        @new,
        
        /// <remarks/>
        update,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_UPDATE_PRODUCTSARTICLE_TO_CATALOGGROUP_MAPMode {
        
        /// <remarks/>
        delete,
        
        /// <remarks/>
        @new,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_UPDATE_PRODUCTSPRODUCTMode {
        
        /// <remarks/>
        delete,
        
        /// <remarks/>
        @new,
        
        /// <remarks/>
        update,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.bmecat.org/bmecat/2005.2")]
    public enum T_UPDATE_PRODUCTSPRODUCT_TO_CATALOGGROUP_MAPMode {
        
        /// <remarks/>
        delete,
        
        /// <remarks/>
        @new,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "4.4.0.7")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bmecat.org/bmecat/2005.2")]
    [System.Xml.Serialization.XmlRootAttribute("CURRENCY", Namespace="http://www.bmecat.org/bmecat/2005.2", IsNullable=false)]
    public enum dtCURRENCIES {
        
        /// <remarks/>
        ADP,
        
        /// <remarks/>
        AED,
        
        /// <remarks/>
        AFA,
        
        /// <remarks/>
        AFN,
        
        /// <remarks/>
        ALL,
        
        /// <remarks/>
        AMD,
        
        /// <remarks/>
        ANG,
        
        /// <remarks/>
        AOA,
        
        /// <remarks/>
        AOK,
        
        /// <remarks/>
        ARA,
        
        /// <remarks/>
        ARS,
        
        /// <remarks/>
        ATS,
        
        /// <remarks/>
        AUD,
        
        /// <remarks/>
        AWG,
        
        /// <remarks/>
        AZN,
        
        /// <remarks/>
        BAM,
        
        /// <remarks/>
        BBD,
        
        /// <remarks/>
        BDT,
        
        /// <remarks/>
        BEF,
        
        /// <remarks/>
        BGL,
        
        /// <remarks/>
        BGN,
        
        /// <remarks/>
        BHD,
        
        /// <remarks/>
        BIF,
        
        /// <remarks/>
        BMD,
        
        /// <remarks/>
        BND,
        
        /// <remarks/>
        BOB,
        
        /// <remarks/>
        BOV,
        
        /// <remarks/>
        BRC,
        
        /// <remarks/>
        BRL,
        
        /// <remarks/>
        BSD,
        
        /// <remarks/>
        BTN,
        
        /// <remarks/>
        BUK,
        
        /// <remarks/>
        BWP,
        
        /// <remarks/>
        BYN,
        
        /// <remarks/>
        BZD,
        
        /// <remarks/>
        CAD,
        
        /// <remarks/>
        CDF,
        
        /// <remarks/>
        CHE,
        
        /// <remarks/>
        CHF,
        
        /// <remarks/>
        CHW,
        
        /// <remarks/>
        CLF,
        
        /// <remarks/>
        CLP,
        
        /// <remarks/>
        CNY,
        
        /// <remarks/>
        COP,
        
        /// <remarks/>
        COU,
        
        /// <remarks/>
        CRC,
        
        /// <remarks/>
        CSK,
        
        /// <remarks/>
        CUC,
        
        /// <remarks/>
        CUP,
        
        /// <remarks/>
        CVE,
        
        /// <remarks/>
        CYP,
        
        /// <remarks/>
        CZK,
        
        /// <remarks/>
        DDM,
        
        /// <remarks/>
        DEM,
        
        /// <remarks/>
        DJF,
        
        /// <remarks/>
        DKK,
        
        /// <remarks/>
        DOP,
        
        /// <remarks/>
        DZD,
        
        /// <remarks/>
        ECS,
        
        /// <remarks/>
        EGP,
        
        /// <remarks/>
        ERN,
        
        /// <remarks/>
        ESP,
        
        /// <remarks/>
        ETB,
        
        /// <remarks/>
        EUR,
        
        /// <remarks/>
        FIM,
        
        /// <remarks/>
        FJD,
        
        /// <remarks/>
        FKP,
        
        /// <remarks/>
        FRF,
        
        /// <remarks/>
        GBP,
        
        /// <remarks/>
        GEL,
        
        /// <remarks/>
        GHC,
        
        /// <remarks/>
        GHS,
        
        /// <remarks/>
        GIP,
        
        /// <remarks/>
        GMD,
        
        /// <remarks/>
        GNF,
        
        /// <remarks/>
        GRD,
        
        /// <remarks/>
        GTQ,
        
        /// <remarks/>
        GWP,
        
        /// <remarks/>
        GYD,
        
        /// <remarks/>
        HKD,
        
        /// <remarks/>
        HNL,
        
        /// <remarks/>
        HRK,
        
        /// <remarks/>
        HTG,
        
        /// <remarks/>
        HUF,
        
        /// <remarks/>
        IDR,
        
        /// <remarks/>
        IEP,
        
        /// <remarks/>
        ILS,
        
        /// <remarks/>
        INR,
        
        /// <remarks/>
        IQD,
        
        /// <remarks/>
        IRR,
        
        /// <remarks/>
        ISK,
        
        /// <remarks/>
        ITL,
        
        /// <remarks/>
        JMD,
        
        /// <remarks/>
        JOD,
        
        /// <remarks/>
        JPY,
        
        /// <remarks/>
        KES,
        
        /// <remarks/>
        KGS,
        
        /// <remarks/>
        KHR,
        
        /// <remarks/>
        KMF,
        
        /// <remarks/>
        KPW,
        
        /// <remarks/>
        KRW,
        
        /// <remarks/>
        KWD,
        
        /// <remarks/>
        KYD,
        
        /// <remarks/>
        KZT,
        
        /// <remarks/>
        LAK,
        
        /// <remarks/>
        LBP,
        
        /// <remarks/>
        LKR,
        
        /// <remarks/>
        LRD,
        
        /// <remarks/>
        LSL,
        
        /// <remarks/>
        LUF,
        
        /// <remarks/>
        LYD,
        
        /// <remarks/>
        MAD,
        
        /// <remarks/>
        MDL,
        
        /// <remarks/>
        MGA,
        
        /// <remarks/>
        MGF,
        
        /// <remarks/>
        MKD,
        
        /// <remarks/>
        MMK,
        
        /// <remarks/>
        MNT,
        
        /// <remarks/>
        MOP,
        
        /// <remarks/>
        MRO,
        
        /// <remarks/>
        MRU,
        
        /// <remarks/>
        MTL,
        
        /// <remarks/>
        MUR,
        
        /// <remarks/>
        MVR,
        
        /// <remarks/>
        MWK,
        
        /// <remarks/>
        MXN,
        
        /// <remarks/>
        MXP,
        
        /// <remarks/>
        MXV,
        
        /// <remarks/>
        MYR,
        
        /// <remarks/>
        MZM,
        
        /// <remarks/>
        MZN,
        
        /// <remarks/>
        NAD,
        
        /// <remarks/>
        NGN,
        
        /// <remarks/>
        NIC,
        
        /// <remarks/>
        NIO,
        
        /// <remarks/>
        NLG,
        
        /// <remarks/>
        NOK,
        
        /// <remarks/>
        NPR,
        
        /// <remarks/>
        NZD,
        
        /// <remarks/>
        OMR,
        
        /// <remarks/>
        PAB,
        
        /// <remarks/>
        PEI,
        
        /// <remarks/>
        PEN,
        
        /// <remarks/>
        PGK,
        
        /// <remarks/>
        PHP,
        
        /// <remarks/>
        PKR,
        
        /// <remarks/>
        PLN,
        
        /// <remarks/>
        PLZ,
        
        /// <remarks/>
        PTE,
        
        /// <remarks/>
        PYG,
        
        /// <remarks/>
        QAR,
        
        /// <remarks/>
        ROL,
        
        /// <remarks/>
        RON,
        
        /// <remarks/>
        RSD,
        
        /// <remarks/>
        RUB,
        
        /// <remarks/>
        RWF,
        
        /// <remarks/>
        SAR,
        
        /// <remarks/>
        SBD,
        
        /// <remarks/>
        SCR,
        
        /// <remarks/>
        SDG,
        
        /// <remarks/>
        SDP,
        
        /// <remarks/>
        SEK,
        
        /// <remarks/>
        SGD,
        
        /// <remarks/>
        SHP,
        
        /// <remarks/>
        SKK,
        
        /// <remarks/>
        SLE,
        
        /// <remarks/>
        SLL,
        
        /// <remarks/>
        SOS,
        
        /// <remarks/>
        SRD,
        
        /// <remarks/>
        SRG,
        
        /// <remarks/>
        SSP,
        
        /// <remarks/>
        STD,
        
        /// <remarks/>
        STN,
        
        /// <remarks/>
        SUR,
        
        /// <remarks/>
        SVC,
        
        /// <remarks/>
        SYP,
        
        /// <remarks/>
        SZL,
        
        /// <remarks/>
        THB,
        
        /// <remarks/>
        TJS,
        
        /// <remarks/>
        TMT,
        
        /// <remarks/>
        TND,
        
        /// <remarks/>
        TOP,
        
        /// <remarks/>
        TPE,
        
        /// <remarks/>
        TRL,
        
        /// <remarks/>
        TRY,
        
        /// <remarks/>
        TTD,
        
        /// <remarks/>
        TWD,
        
        /// <remarks/>
        TZS,
        
        /// <remarks/>
        UAH,
        
        /// <remarks/>
        UGS,
        
        /// <remarks/>
        UGX,
        
        /// <remarks/>
        USD,
        
        /// <remarks/>
        USN,
        
        /// <remarks/>
        UYI,
        
        /// <remarks/>
        UYP,
        
        /// <remarks/>
        UYU,
        
        /// <remarks/>
        UYW,
        
        /// <remarks/>
        UZS,
        
        /// <remarks/>
        VEB,
        
        /// <remarks/>
        VED,
        
        /// <remarks/>
        VES,
        
        /// <remarks/>
        VND,
        
        /// <remarks/>
        VUV,
        
        /// <remarks/>
        WST,
        
        /// <remarks/>
        XAF,
        
        /// <remarks/>
        XAG,
        
        /// <remarks/>
        XAU,
        
        /// <remarks/>
        XBA,
        
        /// <remarks/>
        XBB,
        
        /// <remarks/>
        XBC,
        
        /// <remarks/>
        XBD,
        
        /// <remarks/>
        XCD,
        
        /// <remarks/>
        XDR,
        
        /// <remarks/>
        XOF,
        
        /// <remarks/>
        XPD,
        
        /// <remarks/>
        XPF,
        
        /// <remarks/>
        XPT,
        
        /// <remarks/>
        XSU,
        
        /// <remarks/>
        XTS,
        
        /// <remarks/>
        XUA,
        
        /// <remarks/>
        XXX,
        
        /// <remarks/>
        YDD,
        
        /// <remarks/>
        YER,
        
        /// <remarks/>
        YUD,
        
        /// <remarks/>
        ZAR,
        
        /// <remarks/>
        ZMK,
        
        /// <remarks/>
        ZMW,
        
        /// <remarks/>
        ZRZ,
        
        /// <remarks/>
        ZWD,
        
        /// <remarks/>
        ZWL,
    }
}
