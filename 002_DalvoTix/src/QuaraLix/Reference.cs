namespace DalvoTix.QuaraLix {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public enum NotificationType {
        
        /// <remarks/>
        SMS,
        
        /// <remarks/>
        EMAIL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://earchiveinvoiceservice.entegrator.com/")]
    public enum PrefixType {
        
        /// <remarks/>
        PrefixCode,
        
        /// <remarks/>
        EArsivPrefixCode,
        
        /// <remarks/>
        DespatchPrefixCode,
        
        /// <remarks/>
        SVoucherPrefixCode,
        
        /// <remarks/>
        MVoucherPrefixCode,
        
        /// <remarks/>
        ReceiptAdvicePrefixCode,
        
        /// <remarks/>
        ExchangePrefixCode,
        
        /// <remarks/>
        ExpenseNotePrefixCode,
        
        /// <remarks/>
        ReceiptPrefixCode,
        
        /// <remarks/>
        SigortaPrefixCode,
        
        /// <remarks/>
        SigortaPolicePrefixCode,
    }
}
