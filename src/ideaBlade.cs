using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class ideaBlade {
    
    private string[] probeAssemblyNameField;
    
    private bool useDTCField;
    
    private bool copyLocalField;
    
    private bool loginManagerRequiredField;
    
    private bool enforceDynamicTypeSecurityOnServerField;
    
    private ideaBladeLogging loggingField;
    
    private ideaBladeRdbKey[] rdbKeyField;
    
    private ideaBladeRemoting remotingField;
    
    private ideaBladeNotificationService notificationServiceField;
    
    private ideaBladeWebService webServiceField;
    
    private object appUpdaterField;
    
    private decimal versionField;
    public ideaBlade()
     {
     }
    [System.Xml.Serialization.XmlElementAttribute("probeAssemblyName")]
    public string[] probeAssemblyName {
        get {
            return this.probeAssemblyNameField;
        }
        set {
            this.probeAssemblyNameField = value;
        }
    }
    
    public bool useDTC {
        get {
            return this.useDTCField;
        }
        set {
            this.useDTCField = value;
        }
    }
    
    public bool copyLocal {
        get {
            return this.copyLocalField;
        }
        set {
            this.copyLocalField = value;
        }
    }
    
    public bool loginManagerRequired {
        get {
            return this.loginManagerRequiredField;
        }
        set {
            this.loginManagerRequiredField = value;
        }
    }
    
    public bool enforceDynamicTypeSecurityOnServer {
        get {
            return this.enforceDynamicTypeSecurityOnServerField;
        }
        set {
            this.enforceDynamicTypeSecurityOnServerField = value;
        }
    }
    
    public ideaBladeLogging logging {
        get {
            return this.loggingField;
        }
        set {
            this.loggingField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("rdbKey")]
    public ideaBladeRdbKey[] rdbKey {
        get {
            return this.rdbKeyField;
        }
        set {
            this.rdbKeyField = value;
        }
    }
    
    public ideaBladeRemoting remoting {
        get {
            return this.remotingField;
        }
        set {
            this.remotingField = value;
        }
    }
    
    public ideaBladeNotificationService notificationService {
        get {
            return this.notificationServiceField;
        }
        set {
            this.notificationServiceField = value;
        }
    }
    
    public ideaBladeWebService webService {
        get {
            return this.webServiceField;
        }
        set {
            this.webServiceField = value;
        }
    }
    
    public object appUpdater {
        get {
            return this.appUpdaterField;
        }
        set {
            this.appUpdaterField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ideaBladeLogging {
    
    private bool archiveLogsField;
    
    private string logFileField;
    
    private bool usesSeparateAppDomainField;
    
    private byte portField;
    
    public bool archiveLogs {
        get {
            return this.archiveLogsField;
        }
        set {
            this.archiveLogsField = value;
        }
    }
    
    public string logFile {
        get {
            return this.logFileField;
        }
        set {
            this.logFileField = value;
        }
    }
    
    public bool usesSeparateAppDomain {
        get {
            return this.usesSeparateAppDomainField;
        }
        set {
            this.usesSeparateAppDomainField = value;
        }
    }
    
    public byte port {
        get {
            return this.portField;
        }
        set {
            this.portField = value;
        }
    }
}
