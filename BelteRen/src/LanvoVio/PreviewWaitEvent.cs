namespace BelteRen.LanvoVio {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewWaitDisposition : @event {
        
        private string callSessionIdField;
        
        private long dispositionIdField;
        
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
        public long dispositionId {
            get {
                return this.dispositionIdField;
            }
            set {
                this.dispositionIdField = value;
                this.RaisePropertyChanged("dispositionId");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewRenewed : @event {
        
        private string callSessionIdField;
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewInitiated : @event {
        
        private callInfo callinfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public callInfo callinfo {
            get {
                return this.callinfoField;
            }
            set {
                this.callinfoField = value;
                this.RaisePropertyChanged("callinfo");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewEnded : @event {
        
        private string callSessionIdField;
        
        private int partyField;
        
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
        public int party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
                this.RaisePropertyChanged("party");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewDialingStarted : @event {
        
        private callInfo callinfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public callInfo callinfo {
            get {
                return this.callinfoField;
            }
            set {
                this.callinfoField = value;
                this.RaisePropertyChanged("callinfo");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewCRMRecordChanged : @event {
        
        private string callSessionIdField;
        
        private mapValue[] recordField;
        
        private numberRestrictionValue[] restrictionField;
        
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
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("attributes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mapValue[] record {
            get {
                return this.recordField;
            }
            set {
                this.recordField = value;
                this.RaisePropertyChanged("record");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("restriction", Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public numberRestrictionValue[] restriction {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                this.RaisePropertyChanged("restriction");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:events_v2.agent.api.quavanor.com")]
    public class previewCallInitiated : @event {
        
        private string callSessionIdField;
        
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
    }
}
