/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml10.0/base")]
public enum IDType5 {
    
    /// <remarks/>
    DriversLicense,
    
    /// <remarks/>
    EmployeeID,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml11.0D/base")]
public enum IDType4 {
    
    /// <remarks/>
    DriversLicense,
    
    /// <remarks/>
    EmployeeID,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml12.0a/base")]
public enum IDType3 {
    
    /// <remarks/>
    DriversLicense,
    
    /// <remarks/>
    EmployeeID,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml12.0b/base")]
public enum IDType2 {
    
    /// <remarks/>
    DriversLicense,
    
    /// <remarks/>
    EmployeeID,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="IDType", Namespace="http://idealliance.org/Specs/mailxml13.0/base")]
public enum IDType1 {
    
    /// <remarks/>
    DriversLicense,
    
    /// <remarks/>
    EmployeeID,
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://idealliance.org/Specs/mailxml14.0A/base")]
public enum IDType {
    
    /// <remarks/>
    DriversLicense,
    
    /// <remarks/>
    EmployeeID,
}
