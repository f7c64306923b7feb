namespace Drarafen.Utils.QualaVex.THServiceZH {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QualaVexTHWebService_1_0Binding", Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class QualaVexTHWebService_1_0 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public QualaVexTHWebService_1_0() {
            this.Url = global::Drarafen.Utils.QualaVex.Properties.Settings.Default.Drarafen_Utils_QualaVex_THServiceZH_QualaVexTHWebService_1_0;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginTHUserResponse", Namespace="http://services.zh.ch/xmlns/thws/1/0")]
        public loginTHUserResponse loginTHUser([System.Xml.Serialization.XmlElementAttribute("loginTHUser", Namespace="http://services.zh.ch/xmlns/thws/1/0")] loginTHUser loginTHUser1) {
            object[] results = this.Invoke("loginTHUser", new object[] {
                        loginTHUser1});
            return ((loginTHUserResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginTHUserStrongResponse", Namespace="http://services.zh.ch/xmlns/thws/1/0")]
        public loginTHUserStrongResponse loginTHUserStrong([System.Xml.Serialization.XmlElementAttribute("loginTHUserStrong", Namespace="http://services.zh.ch/xmlns/thws/1/0")] loginTHUserStrong loginTHUserStrong1) {
            object[] results = this.Invoke("loginTHUserStrong", new object[] {
                        loginTHUserStrong1});
            return ((loginTHUserStrongResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getTermsOfUseToConfirmResponse", Namespace="http://services.zh.ch/xmlns/thws/1/0")]
        public getTermsOfUseToConfirmResponse getTermsOfUseToConfirm([System.Xml.Serialization.XmlElementAttribute("getTermsOfUseToConfirm", Namespace="http://services.zh.ch/xmlns/thws/1/0")] getTermsOfUseToConfirm getTermsOfUseToConfirm1) {
            object[] results = this.Invoke("getTermsOfUseToConfirm", new object[] {
                        getTermsOfUseToConfirm1});
            return ((getTermsOfUseToConfirmResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("submitDeadlineExtensionsAsCSVResponse", Namespace="http://services.zh.ch/xmlns/thws/1/0")]
        public submitDeadlineExtensionsAsCSVResponse submitDeadlineExtensionsAsCSV([System.Xml.Serialization.XmlElementAttribute("submitDeadlineExtensionsAsCSV", Namespace="http://services.zh.ch/xmlns/thws/1/0")] submitDeadlineExtensionsAsCSV submitDeadlineExtensionsAsCSV1) {
            object[] results = this.Invoke("submitDeadlineExtensionsAsCSV", new object[] {
                        submitDeadlineExtensionsAsCSV1});
            return ((submitDeadlineExtensionsAsCSVResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("logoutResponse", Namespace="http://services.zh.ch/xmlns/thws/1/0")]
        public logoutResponse logout([System.Xml.Serialization.XmlElementAttribute("logout", Namespace="http://services.zh.ch/xmlns/thws/1/0")] logout logout1) {
            object[] results = this.Invoke("logout", new object[] {
                        logout1});
            return ((logoutResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class loginTHUser {
        
        private authenticationType authTypeField;
        
        private bool authTypeSpecifiedField;
        
        private string usernameField;
        
        private string passwordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public authenticationType authType {
            get {
                return this.authTypeField;
            }
            set {
                this.authTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authTypeSpecified {
            get {
                return this.authTypeSpecifiedField;
            }
            set {
                this.authTypeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class loginTHUserResponse {
        
        private string sessionIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class loginTHUserStrong {
        
        private string keyField;
        
        private string sessionIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class loginTHUserStrongResponse {
        
        private string sessionIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class getTermsOfUseToConfirm {
        
        private string sessionIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class getTermsOfUseToConfirmResponse {
        
        private string termsOfUseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string termsOfUse {
            get {
                return this.termsOfUseField;
            }
            set {
                this.termsOfUseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class submitDeadlineExtensionsAsCSV {
        
        private byte[] deadlineExtensionsField;
        
        private string sessionIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=0)]
        public byte[] deadlineExtensions {
            get {
                return this.deadlineExtensionsField;
            }
            set {
                this.deadlineExtensionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class submitDeadlineExtensionsAsCSVResponse {
        
        private deadLineExtensionSubmitResult DeadLineExtensionSubmitResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public deadLineExtensionSubmitResult DeadLineExtensionSubmitResult {
            get {
                return this.DeadLineExtensionSubmitResultField;
            }
            set {
                this.DeadLineExtensionSubmitResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class deadLineExtensionSubmitResult {
        
        private deadlineExtensionData[] deadlineExtensionDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("deadlineExtensionData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public deadlineExtensionData[] deadlineExtensionData {
            get {
                return this.deadlineExtensionDataField;
            }
            set {
                this.deadlineExtensionDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class deadlineExtensionData {
        
        private string svnField;
        
        private string lastNameField;
        
        private string firstNameField;
        
        private string municipalityNameField;
        
        private string municipalityIdField;
        
        private deadLineExtensionState stateField;
        
        private System.DateTime extensionDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string svn {
            get {
                return this.svnField;
            }
            set {
                this.svnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string lastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string firstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string municipalityName {
            get {
                return this.municipalityNameField;
            }
            set {
                this.municipalityNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string municipalityId {
            get {
                return this.municipalityIdField;
            }
            set {
                this.municipalityIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public deadLineExtensionState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date", Order=6)]
        public System.DateTime extensionDate {
            get {
                return this.extensionDateField;
            }
            set {
                this.extensionDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class logout {
        
        private string sessionIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public partial class logoutResponse {
    }
    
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.35317")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.zh.ch/xmlns/thws/1/0")]
    public enum authenticationType {
        
        /// <remarks/>
        MTAN,
        
        /// <remarks/>
        ORGANIZATIONAL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void logoutCompletedEventHandler(object sender, logoutCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class logoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal logoutCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void pingCompletedEventHandler(object sender, pingCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class pingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal pingCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void loginTHUserCompletedEventHandler(object sender, loginTHUserCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class loginTHUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal loginTHUserCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void loginTHUserStrongCompletedEventHandler(object sender, loginTHUserStrongCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class loginTHUserStrongCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal loginTHUserStrongCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void validateDeadlineExtensionsCompletedEventHandler(object sender, validateDeadlineExtensionsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class validateDeadlineExtensionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal validateDeadlineExtensionsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void validateDeadlineExtensionsAsCSVCompletedEventHandler(object sender, validateDeadlineExtensionsAsCSVCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class validateDeadlineExtensionsAsCSVCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal validateDeadlineExtensionsAsCSVCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void submitDeadlineExtensionsCompletedEventHandler(object sender, submitDeadlineExtensionsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class submitDeadlineExtensionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal submitDeadlineExtensionsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void submitDeadlineExtensionsAsCSVCompletedEventHandler(object sender, submitDeadlineExtensionsAsCSVCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class submitDeadlineExtensionsAsCSVCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal submitDeadlineExtensionsAsCSVCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getStEInformationCompletedEventHandler(object sender, getStEInformationCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getStEInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getStEInformationCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getStECopyCompletedEventHandler(object sender, getStECopyCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getStECopyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getStECopyCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getTermsOfUseToConfirmCompletedEventHandler(object sender, getTermsOfUseToConfirmCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTermsOfUseToConfirmCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getTermsOfUseToConfirmCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getStEReceiptCompletedEventHandler(object sender, getStEReceiptCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getStEReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getStEReceiptCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void getAvailableStEYearCompletedEventHandler(object sender, getAvailableStEYearCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getAvailableStEYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal getAvailableStEYearCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void resubmitStECompletedEventHandler(object sender, resubmitStECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class resubmitStECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal resubmitStECompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    public delegate void submitStECompletedEventHandler(object sender, submitStECompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.35317")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class submitStECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal submitStECompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
