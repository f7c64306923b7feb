namespace Drarafen.Utils.QualaVex.THServiceZH {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public enum validationProblemSeverity {
        
        /// <remarks/>
        INFO,
        
        /// <remarks/>
        WARNING,
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        UNKONWN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public enum egovStEState {
        
        /// <remarks/>
        INIT,
        
        /// <remarks/>
        INAK,
        
        /// <remarks/>
        IBEA,
        
        /// <remarks/>
        ELUG,
        
        /// <remarks/>
        GELO,
        
        /// <remarks/>
        EUBM,
        
        /// <remarks/>
        QUVA,
        
        /// <remarks/>
        SARC,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public enum deadLineExtensionState {
        
        /// <remarks/>
        VALID,
        
        /// <remarks/>
        INVALID_MUNICIPALITY_ID,
        
        /// <remarks/>
        INVALID_SVN,
        
        /// <remarks/>
        SVN_NOT_IN_ZH,
        
        /// <remarks/>
        MISSING_REQUIRED_FIELD,
        
        /// <remarks/>
        FIELD_TOO_LONG,
        
        /// <remarks/>
        DUPLICATE_SVN_FOR_TAXPERIOD,
        
        /// <remarks/>
        INVALID_PID,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void logoutCompletedEventHandler(object sender, logoutCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void pingCompletedEventHandler(object sender, pingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void loginTHUserCompletedEventHandler(object sender, loginTHUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void loginTHUserStrongCompletedEventHandler(object sender, loginTHUserStrongCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void validateDeadlineExtensionsCompletedEventHandler(object sender, validateDeadlineExtensionsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void validateDeadlineExtensionsAsCSVCompletedEventHandler(object sender, validateDeadlineExtensionsAsCSVCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void submitDeadlineExtensionsCompletedEventHandler(object sender, submitDeadlineExtensionsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void submitDeadlineExtensionsAsCSVCompletedEventHandler(object sender, submitDeadlineExtensionsAsCSVCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getStEInformationCompletedEventHandler(object sender, getStEInformationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getStECopyCompletedEventHandler(object sender, getStECopyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getTermsOfUseToConfirmCompletedEventHandler(object sender, getTermsOfUseToConfirmCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getStEReceiptCompletedEventHandler(object sender, getStEReceiptCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getAvailableStEYearCompletedEventHandler(object sender, getAvailableStEYearCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void resubmitStECompletedEventHandler(object sender, resubmitStECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void submitStECompletedEventHandler(object sender, submitStECompletedEventArgs e);
}
