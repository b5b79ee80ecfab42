namespace Quavanor.RightNow.Cti.RightNowConnect {
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:base.ws.rightnow.com/v1_2")]
    public enum ActionEnum {
        
        /// <remarks/>
        none,
        
        /// <remarks/>
        add,
        
        /// <remarks/>
        remove,
        
        /// <remarks/>
        update,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:generic.ws.rightnow.com/v1_2")]
    public enum DataTypeEnum {
        
        /// <remarks/>
        BASE64_BINARY,
        
        /// <remarks/>
        BOOLEAN,
        
        /// <remarks/>
        BOOLEAN_LIST,
        
        /// <remarks/>
        DATE,
        
        /// <remarks/>
        DATE_LIST,
        
        /// <remarks/>
        DATETIME,
        
        /// <remarks/>
        DATETIME_LIST,
        
        /// <remarks/>
        DECIMAL,
        
        /// <remarks/>
        DECIMAL_LIST,
        
        /// <remarks/>
        ID,
        
        /// <remarks/>
        ID_LIST,
        
        /// <remarks/>
        INTEGER,
        
        /// <remarks/>
        INTEGER_LIST,
        
        /// <remarks/>
        LONG,
        
        /// <remarks/>
        LONG_LIST,
        
        /// <remarks/>
        NAMED_ID,
        
        /// <remarks/>
        NAMED_ID_DELTA_LIST,
        
        /// <remarks/>
        NAMED_ID_LIST,
        
        /// <remarks/>
        NAMED_ID_HIERARCHY,
        
        /// <remarks/>
        NAMED_ID_HIERARCHY_LIST,
        
        /// <remarks/>
        OBJECT,
        
        /// <remarks/>
        OBJECT_LIST,
        
        /// <remarks/>
        STRING,
        
        /// <remarks/>
        STRING_LIST,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_2")]
    public enum ExceptionCode {
        
        /// <remarks/>
        ACCESS_DENIED,
        
        /// <remarks/>
        INVALID_FIELD,
        
        /// <remarks/>
        INVALID_LOGIN,
        
        /// <remarks/>
        BAD_ID,
        
        /// <remarks/>
        MISSING_ARGUMENT,
        
        /// <remarks/>
        QUERY_TIMEOUT,
        
        /// <remarks/>
        UNKNOWN_EXCEPTION,
        
        /// <remarks/>
        INVALID_REQUEST,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:messages.ws.rightnow.com/v1_2", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        CreateResponseMsg,
        
        /// <remarks/>
        DestroyResponseMsg,
        
        /// <remarks/>
        ExecuteMarketingFlowResponseMsg,
        
        /// <remarks/>
        GetFileDataResponseMsg,
        
        /// <remarks/>
        GetMetaDataForClassResponseMsg,
        
        /// <remarks/>
        GetMetaDataLastChangeTimeResponseMsg,
        
        /// <remarks/>
        GetMetaDataResponseMsg,
        
        /// <remarks/>
        GetResponseMsg,
        
        /// <remarks/>
        GetValuesForNamedIDHierarchyResponseMsg,
        
        /// <remarks/>
        GetValuesForNamedIDResponseMsg,
        
        /// <remarks/>
        QueryCSVResponseMsg,
        
        /// <remarks/>
        QueryObjectsResponseMsg,
        
        /// <remarks/>
        RequestErrorFault,
        
        /// <remarks/>
        ResetContactPasswordResponseMsg,
        
        /// <remarks/>
        RunAnalyticsReportResponseMsg,
        
        /// <remarks/>
        SendMailingToContactResponseMsg,
        
        /// <remarks/>
        ServerErrorFault,
        
        /// <remarks/>
        TransferSubObjectsResponseMsg,
        
        /// <remarks/>
        UnexpectedErrorFault,
        
        /// <remarks/>
        UpdateResponseMsg,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:generic.ws.rightnow.com/v1_2", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        Base64BinaryValue,
        
        /// <remarks/>
        BooleanValue,
        
        /// <remarks/>
        BooleanValueList,
        
        /// <remarks/>
        DateTimeValue,
        
        /// <remarks/>
        DateTimeValueList,
        
        /// <remarks/>
        DateValue,
        
        /// <remarks/>
        DateValueList,
        
        /// <remarks/>
        DecimalValue,
        
        /// <remarks/>
        DecimalValueList,
        
        /// <remarks/>
        IDValue,
        
        /// <remarks/>
        IDValueList,
        
        /// <remarks/>
        IntegerValue,
        
        /// <remarks/>
        IntegerValueList,
        
        /// <remarks/>
        LongValue,
        
        /// <remarks/>
        LongValueList,
        
        /// <remarks/>
        NamedIDDeltaValueList,
        
        /// <remarks/>
        NamedIDHierarchyValue,
        
        /// <remarks/>
        NamedIDHierarchyValueList,
        
        /// <remarks/>
        NamedIDValue,
        
        /// <remarks/>
        NamedIDValueList,
        
        /// <remarks/>
        ObjectValue,
        
        /// <remarks/>
        ObjectValueList,
        
        /// <remarks/>
        StringValue,
        
        /// <remarks/>
        StringValueList,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:metadata.ws.rightnow.com/v1_2")]
    public enum MetaDataCardinalityEnum {
        
        /// <remarks/>
        ZERO_OR_ONE,
        
        /// <remarks/>
        ZERO_OR_MORE,
        
        /// <remarks/>
        ONE,
        
        /// <remarks/>
        ONE_OR_MORE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:metadata.ws.rightnow.com/v1_2")]
    public enum MetaDataKeyTypeEnum {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        PRIMARY,
        
        /// <remarks/>
        PRIMARY_COMPOSITE,
        
        /// <remarks/>
        FOREIGN_AGGREGATION,
        
        /// <remarks/>
        FOREIGN_COMPOSITION,
        
        /// <remarks/>
        FOREIGN_RELATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:metadata.ws.rightnow.com/v1_2")]
    public enum MetaDataNavigabilityEnum {
        
        /// <remarks/>
        INCOMING,
        
        /// <remarks/>
        OUTGOING,
        
        /// <remarks/>
        BIDIRECTIONAL,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:metadata.ws.rightnow.com/v1_2")]
    public enum MetaDataUsageEnum {
        
        /// <remarks/>
        NOT_ALLOWED,
        
        /// <remarks/>
        ALLOWED,
        
        /// <remarks/>
        IGNORED,
        
        /// <remarks/>
        REQUIRED,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdl.ws.rightnow.com/v1_2", ConfigurationName="RightNowConnect.RightNowSyncPort")]
    public interface RightNowSyncPort {
        
        // CODEGEN: Optional response element 'CreateResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="Create", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="Create", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="Create", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="Create", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        CreateResponse Create(CreateRequest request);
        
        // CODEGEN: Optional response element 'GetResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="Get", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="Get", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="Get", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="Get", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetResponse Get(GetRequest request);
        
        // CODEGEN: Optional response element 'UpdateResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="Update", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="Update", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="Update", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="Update", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        UpdateResponse Update(UpdateRequest request);
        
        // CODEGEN: Optional response element 'DestroyResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="Destroy", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="Destroy", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="Destroy", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="Destroy", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        DestroyResponse Destroy(DestroyRequest request);
        
        // CODEGEN: Optional response element 'QueryObjectsResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="QueryObjects", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="QueryObjects", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="QueryObjects", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="QueryObjects", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        QueryObjectsResponse QueryObjects(QueryObjectsRequest request);
        
        // CODEGEN: Optional response element 'QueryCSVResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="QueryCSV", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="QueryCSV", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="QueryCSV", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="QueryCSV", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        QueryCSVResponse QueryCSV(QueryCSVRequest request);
        
        // CODEGEN: Optional response element 'RunAnalyticsReportResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="RunAnalyticsReport", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="RunAnalyticsReport", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="RunAnalyticsReport", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="RunAnalyticsReport", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        RunAnalyticsReportResponse RunAnalyticsReport(RunAnalyticsReportRequest request);
        
        // CODEGEN: Optional response element 'ExecuteMarketingFlowResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ExecuteMarketingFlow", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="ExecuteMarketingFlow", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="ExecuteMarketingFlow", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="ExecuteMarketingFlow", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        ExecuteMarketingFlowResponse ExecuteMarketingFlow(ExecuteMarketingFlowRequest request);
        
        // CODEGEN: Optional response element 'GetFileDataResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="GetFileData", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="GetFileData", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="GetFileData", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="GetFileData", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetFileDataResponse GetFileData(GetFileDataRequest request);
        
        // CODEGEN: Optional response element 'ResetContactPasswordResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ResetContactPassword", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="ResetContactPassword", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="ResetContactPassword", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="ResetContactPassword", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        ResetContactPasswordResponse ResetContactPassword(ResetContactPasswordRequest request);
        
        // CODEGEN: Optional response element 'SendMailingToContactResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="SendMailingToContact", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="SendMailingToContact", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="SendMailingToContact", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="SendMailingToContact", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        SendMailingToContactResponse SendMailingToContact(SendMailingToContactRequest request);
        
        // CODEGEN: Optional response element 'TransferSubObjectsResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="TransferSubObjects", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="TransferSubObjects", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="TransferSubObjects", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="TransferSubObjects", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        TransferSubObjectsResponse TransferSubObjects(TransferSubObjectsRequest request);
        
        // CODEGEN: Optional response element 'BatchResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="Batch", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="Batch", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="Batch", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="Batch", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        BatchResponse Batch(BatchRequest request);
        
        // CODEGEN: Optional response element 'GetMetaDataResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaData", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="GetMetaData", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="GetMetaData", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="GetMetaData", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetMetaDataResponse GetMetaData(GetMetaDataRequest request);
        
        // CODEGEN: Optional response element 'GetMetaDataForClassResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataForClass", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="GetMetaDataForClass", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="GetMetaDataForClass", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="GetMetaDataForClass", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetMetaDataForClassResponse GetMetaDataForClass(GetMetaDataForClassRequest request);
        
        // CODEGEN: Optional response element 'GetMetaDataLastChangeTimeResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataLastChangeTime", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="GetMetaDataLastChangeTime", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="GetMetaDataLastChangeTime", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="GetMetaDataLastChangeTime", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetMetaDataLastChangeTimeResponse GetMetaDataLastChangeTime(GetMetaDataLastChangeTimeRequest request);
        
        // CODEGEN: Optional response element 'GetValuesForNamedIDResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="GetValuesForNamedID", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="GetValuesForNamedID", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="GetValuesForNamedID", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="GetValuesForNamedID", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetValuesForNamedIDResponse GetValuesForNamedID(GetValuesForNamedIDRequest request);
        
        // CODEGEN: Optional response element 'GetValuesForNamedIDHierarchyResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="GetValuesForNamedIDHierarchy", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="GetValuesForNamedIDHierarchy", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="GetValuesForNamedIDHierarchy", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="GetValuesForNamedIDHierarchy", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        GetValuesForNamedIDHierarchyResponse GetValuesForNamedIDHierarchy(GetValuesForNamedIDHierarchyRequest request);
        
        // CODEGEN: Optional response element 'ConvertGenericToObjectResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ConvertGenericToObject", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="ConvertGenericToObject", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="ConvertGenericToObject", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="ConvertGenericToObject", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        ConvertGenericToObjectResponse ConvertGenericToObject(ConvertGenericToObjectRequest request);
        
        // CODEGEN: Optional response element 'ConvertObjectToGenericResponse' level 'document/literal' message using non-XmlSerializer serialization or deserialization
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ConvertObjectToGeneric", ReplyAction="*"), System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), System.ServiceModel.ServiceKnownTypeAttribute(typeof(AnalyticsReportSearchFilter)), System.ServiceModel.ServiceKnownTypeAttribute(typeof(RNFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(RequestErrorFaultType), Action="ConvertObjectToGeneric", Name="RequestErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerErrorFaultType), Action="ConvertObjectToGeneric", Name="ServerErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnexpectedErrorFaultType), Action="ConvertObjectToGeneric", Name="UnexpectedErrorFault", Namespace="urn:faults.ws.rightnow.com/v1_2")]
        ConvertObjectToGenericResponse ConvertObjectToGeneric(ConvertObjectToGenericRequest request);
    }
}
