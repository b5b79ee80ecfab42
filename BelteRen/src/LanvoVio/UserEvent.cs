namespace BelteRen.LanvoVio {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class permissionsUpdated : @event {
        
        private agentPermission permissionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public agentPermission permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
                this.RaisePropertyChanged("permissions");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types_v2.agent.api.quavanor.com")]
    public class agentPermission : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool canAddDNCField;
        
        private bool canChangePasswordField;
        
        private bool canCreateCallbacksField;
        
        private bool canCreateChatField;
        
        private bool canCreateConferenceField;
        
        private bool canDeleteVoicemailSessionField;
        
        private bool canDialDNCField;
        
        private bool canEditCRMSessionsField;
        
        private bool canMakeCallsField;
        
        private bool canMakeInternalCallsField;
        
        private bool canMakeRecordingsField;
        
        private bool canMakeTestCallsField;
        
        private bool canManageSkillAvailabilityField;
        
        private bool canPlayPromptToCallerField;
        
        private bool canProcessVoicemailField;
        
        private bool canRejectCallsField;
        
        private bool canRemoveCRMDataField;
        
        private bool canSendMessagesField;
        
        private bool canSkipNumbersInPreviewField;
        
        private bool canTransferField;
        
        private bool canTransferVoicemailField;
        
        private bool canUseConnectorsField;
        
        private bool reasonCodesEnabledField;
        
        private bool canHoldField;
        
        private bool canWrapUpCallsField;
        
        private bool canParkField;
        
        private bool canPickSalesforceObjectForCallLogField;
        
        private bool canTransferToAgentsField;
        
        private bool canTransferToSkillsField;
        
        private bool canCreateConferenceWithAgentsField;
        
        private bool canCreateConferenceUsingSkillsField;
        
        private bool canConfigureAutoAnswerField;
        
        private bool canSelectSysRecycleDispositionField;
        
        private bool isTextEnabledField;
        
        private bool chatMediaTypeEnabledField;
        
        private bool socialMediaTypeEnabledField;
        
        private bool emailMediaTypeEnabledField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canAddDNC {
            get {
                return this.canAddDNCField;
            }
            set {
                this.canAddDNCField = value;
                this.RaisePropertyChanged("canAddDNC");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canChangePassword {
            get {
                return this.canChangePasswordField;
            }
            set {
                this.canChangePasswordField = value;
                this.RaisePropertyChanged("canChangePassword");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canCreateCallbacks {
            get {
                return this.canCreateCallbacksField;
            }
            set {
                this.canCreateCallbacksField = value;
                this.RaisePropertyChanged("canCreateCallbacks");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canCreateChat {
            get {
                return this.canCreateChatField;
            }
            set {
                this.canCreateChatField = value;
                this.RaisePropertyChanged("canCreateChat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canCreateConference {
            get {
                return this.canCreateConferenceField;
            }
            set {
                this.canCreateConferenceField = value;
                this.RaisePropertyChanged("canCreateConference");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canDeleteVoicemailSession {
            get {
                return this.canDeleteVoicemailSessionField;
            }
            set {
                this.canDeleteVoicemailSessionField = value;
                this.RaisePropertyChanged("canDeleteVoicemailSession");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canDialDNC {
            get {
                return this.canDialDNCField;
            }
            set {
                this.canDialDNCField = value;
                this.RaisePropertyChanged("canDialDNC");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canEditCRMSessions {
            get {
                return this.canEditCRMSessionsField;
            }
            set {
                this.canEditCRMSessionsField = value;
                this.RaisePropertyChanged("canEditCRMSessions");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canMakeCalls {
            get {
                return this.canMakeCallsField;
            }
            set {
                this.canMakeCallsField = value;
                this.RaisePropertyChanged("canMakeCalls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canMakeInternalCalls {
            get {
                return this.canMakeInternalCallsField;
            }
            set {
                this.canMakeInternalCallsField = value;
                this.RaisePropertyChanged("canMakeInternalCalls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canMakeRecordings {
            get {
                return this.canMakeRecordingsField;
            }
            set {
                this.canMakeRecordingsField = value;
                this.RaisePropertyChanged("canMakeRecordings");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canMakeTestCalls {
            get {
                return this.canMakeTestCallsField;
            }
            set {
                this.canMakeTestCallsField = value;
                this.RaisePropertyChanged("canMakeTestCalls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canManageSkillAvailability {
            get {
                return this.canManageSkillAvailabilityField;
            }
            set {
                this.canManageSkillAvailabilityField = value;
                this.RaisePropertyChanged("canManageSkillAvailability");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canPlayPromptToCaller {
            get {
                return this.canPlayPromptToCallerField;
            }
            set {
                this.canPlayPromptToCallerField = value;
                this.RaisePropertyChanged("canPlayPromptToCaller");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canProcessVoicemail {
            get {
                return this.canProcessVoicemailField;
            }
            set {
                this.canProcessVoicemailField = value;
                this.RaisePropertyChanged("canProcessVoicemail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canRejectCalls {
            get {
                return this.canRejectCallsField;
            }
            set {
                this.canRejectCallsField = value;
                this.RaisePropertyChanged("canRejectCalls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canRemoveCRMData {
            get {
                return this.canRemoveCRMDataField;
            }
            set {
                this.canRemoveCRMDataField = value;
                this.RaisePropertyChanged("canRemoveCRMData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canSendMessages {
            get {
                return this.canSendMessagesField;
            }
            set {
                this.canSendMessagesField = value;
                this.RaisePropertyChanged("canSendMessages");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canSkipNumbersInPreview {
            get {
                return this.canSkipNumbersInPreviewField;
            }
            set {
                this.canSkipNumbersInPreviewField = value;
                this.RaisePropertyChanged("canSkipNumbersInPreview");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canTransfer {
            get {
                return this.canTransferField;
            }
            set {
                this.canTransferField = value;
                this.RaisePropertyChanged("canTransfer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canTransferVoicemail {
            get {
                return this.canTransferVoicemailField;
            }
            set {
                this.canTransferVoicemailField = value;
                this.RaisePropertyChanged("canTransferVoicemail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canUseConnectors {
            get {
                return this.canUseConnectorsField;
            }
            set {
                this.canUseConnectorsField = value;
                this.RaisePropertyChanged("canUseConnectors");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool reasonCodesEnabled {
            get {
                return this.reasonCodesEnabledField;
            }
            set {
                this.reasonCodesEnabledField = value;
                this.RaisePropertyChanged("reasonCodesEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canHold {
            get {
                return this.canHoldField;
            }
            set {
                this.canHoldField = value;
                this.RaisePropertyChanged("canHold");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canWrapUpCalls {
            get {
                return this.canWrapUpCallsField;
            }
            set {
                this.canWrapUpCallsField = value;
                this.RaisePropertyChanged("canWrapUpCalls");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canPark {
            get {
                return this.canParkField;
            }
            set {
                this.canParkField = value;
                this.RaisePropertyChanged("canPark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canPickSalesforceObjectForCallLog {
            get {
                return this.canPickSalesforceObjectForCallLogField;
            }
            set {
                this.canPickSalesforceObjectForCallLogField = value;
                this.RaisePropertyChanged("canPickSalesforceObjectForCallLog");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canTransferToAgents {
            get {
                return this.canTransferToAgentsField;
            }
            set {
                this.canTransferToAgentsField = value;
                this.RaisePropertyChanged("canTransferToAgents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canTransferToSkills {
            get {
                return this.canTransferToSkillsField;
            }
            set {
                this.canTransferToSkillsField = value;
                this.RaisePropertyChanged("canTransferToSkills");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canCreateConferenceWithAgents {
            get {
                return this.canCreateConferenceWithAgentsField;
            }
            set {
                this.canCreateConferenceWithAgentsField = value;
                this.RaisePropertyChanged("canCreateConferenceWithAgents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=30, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canCreateConferenceUsingSkills {
            get {
                return this.canCreateConferenceUsingSkillsField;
            }
            set {
                this.canCreateConferenceUsingSkillsField = value;
                this.RaisePropertyChanged("canCreateConferenceUsingSkills");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canConfigureAutoAnswer {
            get {
                return this.canConfigureAutoAnswerField;
            }
            set {
                this.canConfigureAutoAnswerField = value;
                this.RaisePropertyChanged("canConfigureAutoAnswer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool canSelectSysRecycleDisposition {
            get {
                return this.canSelectSysRecycleDispositionField;
            }
            set {
                this.canSelectSysRecycleDispositionField = value;
                this.RaisePropertyChanged("canSelectSysRecycleDisposition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isTextEnabled {
            get {
                return this.isTextEnabledField;
            }
            set {
                this.isTextEnabledField = value;
                this.RaisePropertyChanged("isTextEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=34, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool chatMediaTypeEnabled {
            get {
                return this.chatMediaTypeEnabledField;
            }
            set {
                this.chatMediaTypeEnabledField = value;
                this.RaisePropertyChanged("chatMediaTypeEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=35, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool socialMediaTypeEnabled {
            get {
                return this.socialMediaTypeEnabledField;
            }
            set {
                this.socialMediaTypeEnabledField = value;
                this.RaisePropertyChanged("socialMediaTypeEnabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool emailMediaTypeEnabled {
            get {
                return this.emailMediaTypeEnabledField;
            }
            set {
                this.emailMediaTypeEnabledField = value;
                this.RaisePropertyChanged("emailMediaTypeEnabled");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class passwordChangeRequired : @event {
        
        private string causeField;
        
        private bool manadatoryField;
        
        private passwordPolicy[] policyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cause {
            get {
                return this.causeField;
            }
            set {
                this.causeField = value;
                this.RaisePropertyChanged("cause");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool manadatory {
            get {
                return this.manadatoryField;
            }
            set {
                this.manadatoryField = value;
                this.RaisePropertyChanged("manadatory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("policy", Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public passwordPolicy[] policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
                this.RaisePropertyChanged("policy");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types_v2.agent.api.quavanor.com")]
    public class passwordPolicy : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string aspectField;
        
        private long countField;
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aspect {
            get {
                return this.aspectField;
            }
            set {
                this.aspectField = value;
                this.RaisePropertyChanged("aspect");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class parkError : @event {
        
        private string callSessionIdField;
        
        private string causeField;
        
        private string operationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string callSessionId {
            get {
                return this.callSessionIdField;
            }
            set {
                this.callSessionIdField = value;
                this.RaisePropertyChanged("callSessionId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cause {
            get {
                return this.causeField;
            }
            set {
                this.causeField = value;
                this.RaisePropertyChanged("cause");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string operation {
            get {
                return this.operationField;
            }
            set {
                this.operationField = value;
                this.RaisePropertyChanged("operation");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class parkedCallsChanged : @event {
        
        private parkedCallInfo[] parkedCallsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("parkedCalls", Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public parkedCallInfo[] parkedCalls {
            get {
                return this.parkedCallsField;
            }
            set {
                this.parkedCallsField = value;
                this.RaisePropertyChanged("parkedCalls");
            }
        }
    }
}
