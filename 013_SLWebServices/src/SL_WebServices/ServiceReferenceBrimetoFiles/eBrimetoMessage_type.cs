namespace SL_WebServices.ServiceReferenceBrimetoFiles {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fleetworks.acunia.com/fleet/service")]
    public enum eBrimetoMessage_type {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("TEXT")]
        btText,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("BINARY")]
        btBinary,
    }
}
