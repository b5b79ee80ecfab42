namespace Quavanor.RightNow.Cti.RightNowConnect {
    using System;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Account))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Incident))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class RNObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ID iDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ID ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
                this.RaisePropertyChanged("ID");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class ID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idField;
        
        private bool idSpecifiedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idSpecifiedField;
            }
            set {
                this.idSpecifiedField = value;
                this.RaisePropertyChanged("idSpecified");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class NamedID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class Account : RNObject {
        
        private string loginField;
        
        private Email[] emailsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("Login");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Emails", Order=1)]
        public Email[] Emails {
            get {
                return this.emailsField;
            }
            set {
                this.emailsField = value;
                this.RaisePropertyChanged("Emails");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class Email : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string addressField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class Incident : RNObject {
        
        private NamedID queueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NamedID Queue {
            get {
                return this.queueField;
            }
            set {
                this.queueField = value;
                this.RaisePropertyChanged("Queue");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class CSVTableSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CSVTable[] cSVTablesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CSVTable", IsNullable=false)]
        public CSVTable[] CSVTables {
            get {
                return this.cSVTablesField;
            }
            set {
                this.cSVTablesField = value;
                this.RaisePropertyChanged("CSVTables");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class CSVTable : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Row", IsNullable=false)]
        public string[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
                this.RaisePropertyChanged("Rows");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public partial class AnalyticsReportSearchFilter : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestErrorFaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerErrorFaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedErrorFaultType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_2")]
    public partial class RNFault : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ExceptionCode exceptionCodeField;
        
        private string exceptionMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExceptionCode exceptionCode {
            get {
                return this.exceptionCodeField;
            }
            set {
                this.exceptionCodeField = value;
                this.RaisePropertyChanged("exceptionCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string exceptionMessage {
            get {
                return this.exceptionMessageField;
            }
            set {
                this.exceptionMessageField = value;
                this.RaisePropertyChanged("exceptionMessage");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_2")]
    public partial class RequestErrorFaultType : RNFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_2")]
    public partial class ServerErrorFaultType : RNFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_2")]
    public partial class UnexpectedErrorFaultType : RNFault {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RightNowSyncPortChannel : Quavanor.RightNow.Cti.RightNowConnect.RightNowSyncPort, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RightNowSyncPortClient : System.ServiceModel.ClientBase<Quavanor.RightNow.Cti.RightNowConnect.RightNowSyncPort>, Quavanor.RightNow.Cti.RightNowConnect.RightNowSyncPort {
        
        public RightNowSyncPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.CreateResponse Create(Quavanor.RightNow.Cti.RightNowConnect.CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetResponse Get(Quavanor.RightNow.Cti.RightNowConnect.GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.UpdateResponse Update(Quavanor.RightNow.Cti.RightNowConnect.UpdateRequest request) {
            return base.Channel.Update(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.DestroyResponse Destroy(Quavanor.RightNow.Cti.RightNowConnect.DestroyRequest request) {
            return base.Channel.Destroy(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.QueryObjectsResponse QueryObjects(Quavanor.RightNow.Cti.RightNowConnect.QueryObjectsRequest request) {
            return base.Channel.QueryObjects(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.QueryCSVResponse QueryCSV(Quavanor.RightNow.Cti.RightNowConnect.QueryCSVRequest request) {
            return base.Channel.QueryCSV(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.RunAnalyticsReportResponse RunAnalyticsReport(Quavanor.RightNow.Cti.RightNowConnect.RunAnalyticsReportRequest request) {
            return base.Channel.RunAnalyticsReport(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.ExecuteMarketingFlowResponse ExecuteMarketingFlow(Quavanor.RightNow.Cti.RightNowConnect.ExecuteMarketingFlowRequest request) {
            return base.Channel.ExecuteMarketingFlow(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetFileDataResponse GetFileData(Quavanor.RightNow.Cti.RightNowConnect.GetFileDataRequest request) {
            return base.Channel.GetFileData(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.ResetContactPasswordResponse ResetContactPassword(Quavanor.RightNow.Cti.RightNowConnect.ResetContactPasswordRequest request) {
            return base.Channel.ResetContactPassword(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.SendMailingToContactResponse SendMailingToContact(Quavanor.RightNow.Cti.RightNowConnect.SendMailingToContactRequest request) {
            return base.Channel.SendMailingToContact(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.TransferSubObjectsResponse TransferSubObjects(Quavanor.RightNow.Cti.RightNowConnect.TransferSubObjectsRequest request) {
            return base.Channel.TransferSubObjects(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.BatchResponse Batch(Quavanor.RightNow.Cti.RightNowConnect.BatchRequest request) {
            return base.Channel.Batch(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetMetaDataResponse GetMetaData(Quavanor.RightNow.Cti.RightNowConnect.GetMetaDataRequest request) {
            return base.Channel.GetMetaData(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetMetaDataForClassResponse GetMetaDataForClass(Quavanor.RightNow.Cti.RightNowConnect.GetMetaDataForClassRequest request) {
            return base.Channel.GetMetaDataForClass(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetMetaDataLastChangeTimeResponse GetMetaDataLastChangeTime(Quavanor.RightNow.Cti.RightNowConnect.GetMetaDataLastChangeTimeRequest request) {
            return base.Channel.GetMetaDataLastChangeTime(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetValuesForNamedIDResponse GetValuesForNamedID(Quavanor.RightNow.Cti.RightNowConnect.GetValuesForNamedIDRequest request) {
            return base.Channel.GetValuesForNamedID(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.GetValuesForNamedIDHierarchyResponse GetValuesForNamedIDHierarchy(Quavanor.RightNow.Cti.RightNowConnect.GetValuesForNamedIDHierarchyRequest request) {
            return base.Channel.GetValuesForNamedIDHierarchy(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.ConvertGenericToObjectResponse ConvertGenericToObject(Quavanor.RightNow.Cti.RightNowConnect.ConvertGenericToObjectRequest request) {
            return base.Channel.ConvertGenericToObject(request);
        }
        
        public Quavanor.RightNow.Cti.RightNowConnect.ConvertObjectToGenericResponse ConvertObjectToGeneric(Quavanor.RightNow.Cti.RightNowConnect.ConvertObjectToGenericRequest request) {
            return base.Channel.ConvertObjectToGeneric(request);
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Create", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class CreateRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class CreateResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_2", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public Quavanor.RightNow.Cti.RightNowConnect.RNObject[] RNObjects;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_2", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public Quavanor.RightNow.Cti.RightNowConnect.RNObject[] RNObjects;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Update", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class UpdateRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class UpdateResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Destroy", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class DestroyRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DestroyResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class DestroyResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryObjects", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class QueryObjectsRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryObjectsResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class QueryObjectsResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryCSV", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class QueryCSVRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_2", Order=0)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_2", Order=1)]
        public int PageSize;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryCSVResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class QueryCSVResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_2", Order=0)]
        public Quavanor.RightNow.Cti.RightNowConnect.CSVTableSet CSVTableSet;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RunAnalyticsReport", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class RunAnalyticsReportRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RunAnalyticsReportResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class RunAnalyticsReportResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteMarketingFlow", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ExecuteMarketingFlowRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteMarketingFlowResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ExecuteMarketingFlowResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileData", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetFileDataRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileDataResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetFileDataResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetContactPassword", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ResetContactPasswordRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetContactPasswordResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ResetContactPasswordResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMailingToContact", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class SendMailingToContactRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMailingToContactResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class SendMailingToContactResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransferSubObjects", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class TransferSubObjectsRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransferSubObjectsResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class TransferSubObjectsResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Batch", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class BatchRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class BatchResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaData", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetMetaDataRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetMetaDataResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataForClass", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetMetaDataForClassRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataForClassResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetMetaDataForClassResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataLastChangeTime", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetMetaDataLastChangeTimeRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataLastChangeTimeResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetMetaDataLastChangeTimeResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedID", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetValuesForNamedIDRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedIDResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetValuesForNamedIDResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedIDHierarchy", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetValuesForNamedIDHierarchyRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedIDHierarchyResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class GetValuesForNamedIDHierarchyResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertGenericToObject", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ConvertGenericToObjectRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertGenericToObjectResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ConvertGenericToObjectResponse {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertObjectToGeneric", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ConvertObjectToGenericRequest {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertObjectToGenericResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_2", IsWrapped=true)]
    public partial class ConvertObjectToGenericResponse {
    }
}
