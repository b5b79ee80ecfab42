namespace BribeRia.Five9SUP {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://service.supervisor.ws.quavanor.com/", ConfigurationName="Five9SUP.WsSupervisor")]
    public interface WsSupervisor {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AccessDisallowedException), Action="", Name="AccessDisallowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="", Name="ServerFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAlreadyLoggedInException), Action="", Name="UserAlreadyLoggedInFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(IncorrectArgumentException), Action="", Name="IncorrectArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationsLimitExceededException), Action="", Name="OperationsLimitExceededFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionClosedException), Action="", Name="SessionClosedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceUnavailableException), Action="", Name="ServiceUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidAccountException), Action="", Name="InvalidAccountFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCallCountersStateResponse getCallCountersState(getCallCountersStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidAccountException), Action="", Name="InvalidAccountFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(MissedArgumentException), Action="", Name="MissedArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationsLimitExceededException), Action="", Name="OperationsLimitExceededFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionClosedException), Action="", Name="SessionClosedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceUnavailableException), Action="", Name="ServiceUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(IncorrectArgumentException), Action="", Name="IncorrectArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionNotInitializedException), Action="", Name="SessionNotInitializedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="", Name="ServerFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(AccessDisallowedException), Action="", Name="AccessDisallowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAlreadyLoggedInException), Action="", Name="UserAlreadyLoggedInFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getColumnNamesResponse1 getColumnNames(getColumnNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationsLimitExceededException), Action="", Name="OperationsLimitExceededFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceUnavailableException), Action="", Name="ServiceUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidAccountException), Action="", Name="InvalidAccountFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(AccessDisallowedException), Action="", Name="AccessDisallowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionNotInitializedException), Action="", Name="SessionNotInitializedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAlreadyLoggedInException), Action="", Name="UserAlreadyLoggedInFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="", Name="ServerFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionClosedException), Action="", Name="SessionClosedFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSessionParametersResponse1 getSessionParameters(getSessionParametersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IncorrectArgumentException), Action="", Name="IncorrectArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationsLimitExceededException), Action="", Name="OperationsLimitExceededFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionClosedException), Action="", Name="SessionClosedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnknownColumnException), Action="", Name="UnknownColumnFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceUnavailableException), Action="", Name="ServiceUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidAccountException), Action="", Name="InvalidAccountFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(AccessDisallowedException), Action="", Name="AccessDisallowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAlreadyLoggedInException), Action="", Name="UserAlreadyLoggedInFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionNotInitializedException), Action="", Name="SessionNotInitializedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="", Name="ServerFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(MissedArgumentException), Action="", Name="MissedArgumentFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatisticsResponse1 getStatistics(getStatisticsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceUnavailableException), Action="", Name="ServiceUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UnknownTimestampException), Action="", Name="UnknownTimestampFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="", Name="ServerFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(MissedArgumentException), Action="", Name="MissedArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(IncorrectArgumentException), Action="", Name="IncorrectArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionClosedException), Action="", Name="SessionClosedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(StatisticsNotRequestedException), Action="", Name="StatisticsNotRequestedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidAccountException), Action="", Name="InvalidAccountFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ConfigurationChangedException), Action="", Name="ConfigurationChangedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionNotInitializedException), Action="", Name="SessionNotInitializedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAlreadyLoggedInException), Action="", Name="UserAlreadyLoggedInFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(AccessDisallowedException), Action="", Name="AccessDisallowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationsLimitExceededException), Action="", Name="OperationsLimitExceededFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatisticsUpdateResponse1 getStatisticsUpdate(getStatisticsUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionClosedException), Action="", Name="SessionClosedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(MissedArgumentException), Action="", Name="MissedArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(IncorrectArgumentException), Action="", Name="IncorrectArgumentFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(InvalidAccountException), Action="", Name="InvalidAccountFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="", Name="ServerFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(AccessDisallowedException), Action="", Name="AccessDisallowedFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(UserAlreadyLoggedInException), Action="", Name="UserAlreadyLoggedInFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(OperationsLimitExceededException), Action="", Name="OperationsLimitExceededFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceUnavailableException), Action="", Name="ServiceUnavailableFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setSessionParametersResponse1 setSessionParameters(setSessionParametersRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.supervisor.ws.quavanor.com/")]
    public enum apiOperationType {
        
        /// <remarks/>
        Query,
        
        /// <remarks/>
        Modify,
        
        /// <remarks/>
        Upload,
        
        /// <remarks/>
        SingleUpload,
        
        /// <remarks/>
        ReportRequest,
        
        /// <remarks/>
        RetrieveReport,
        
        /// <remarks/>
        AsynchronousUpload,
        
        /// <remarks/>
        QueryStatistics,
        
        /// <remarks/>
        QueryChangedStatistics,
        
        /// <remarks/>
        Web2CampaignUpload,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.supervisor.ws.quavanor.com/")]
    public enum rollingPeriod {
        
        /// <remarks/>
        Minutes5,
        
        /// <remarks/>
        Minutes10,
        
        /// <remarks/>
        Minutes15,
        
        /// <remarks/>
        Minutes30,
        
        /// <remarks/>
        Hour1,
        
        /// <remarks/>
        Hours2,
        
        /// <remarks/>
        Hours3,
        
        /// <remarks/>
        Today,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.supervisor.ws.quavanor.com/")]
    public enum statisticType {
        
        /// <remarks/>
        AgentState,
        
        /// <remarks/>
        AgentStatistics,
        
        /// <remarks/>
        ACDStatus,
        
        /// <remarks/>
        CampaignState,
        
        /// <remarks/>
        OutboundCampaignManager,
        
        /// <remarks/>
        OutboundCampaignStatistics,
        
        /// <remarks/>
        InboundCampaignStatistics,
        
        /// <remarks/>
        AutodialCampaignStatistics,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://service.supervisor.ws.quavanor.com/")]
    public enum statisticsRange {
        
        /// <remarks/>
        RollingHour,
        
        /// <remarks/>
        CurrentDay,
        
        /// <remarks/>
        CurrentWeek,
        
        /// <remarks/>
        CurrentMonth,
        
        /// <remarks/>
        Lifetime,
        
        /// <remarks/>
        CurrentShift,
    }
}
