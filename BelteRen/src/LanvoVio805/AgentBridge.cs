namespace BelteRen.LanvoVio805
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://scl.core.villa.quavanor.com/", ConfigurationName="BelteRen.LanvoVio805.AgentBridge")]
    public interface AgentBridge
    {

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/makeCallRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/makeCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.makeCallResponse makeCall(BelteRen.LanvoVio805.makeCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/addCallbackRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/addCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.addCallbackResponse addCallback(BelteRen.LanvoVio805.addCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/addCallback2Request", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/addCallback2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.addCallback2Response addCallback2(BelteRen.LanvoVio805.addCallback2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/addNumberToDncRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/addNumberToDncResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.addNumberToDncResponse addNumberToDnc(BelteRen.LanvoVio805.addNumberToDncRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/addToConferenceRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/addToConferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.addToConferenceResponse addToConference(BelteRen.LanvoVio805.addToConferenceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/acceptChatRequestRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/acceptChatRequestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.acceptChatRequestResponse acceptChatRequest(BelteRen.LanvoVio805.acceptChatRequestRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/acceptVoicemailRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/acceptVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.acceptVoicemailResponse acceptVoicemail(BelteRen.LanvoVio805.acceptVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/acknowledgeNoticeRequest", ReplyAction="htt" +
            "p://scl.core.villa.quavanor.com/AgentBridge/acknowledgeNoticeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.acknowledgeNoticeResponse acknowledgeNotice(BelteRen.LanvoVio805.acknowledgeNoticeRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/addListenerRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/addListenerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
        System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AlreadyRegisteredException), Action = "", Name = "AlreadyRegisteredException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.addListenerResponse addListener(BelteRen.LanvoVio805.addListenerRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/cachedLoginRequest", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/cachedLoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.cachedLoginResponse cachedLogin(BelteRen.LanvoVio805.cachedLoginRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/cancelConferenceRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/cancelConferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.cancelConferenceResponse cancelConference(BelteRen.LanvoVio805.cancelConferenceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/cancelDownloadSkillPromptRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/cancelDownloadSkillPromptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void cancelDownloadSkillPrompt();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/cancelTransferRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/cancelTransferResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.cancelTransferResponse cancelTransfer(BelteRen.LanvoVio805.cancelTransferRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/changePasswordRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/changePasswordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.changePasswordResponse changePassword(BelteRen.LanvoVio805.changePasswordRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/checkAndFilterCallbackRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/checkAndFilterCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.checkAndFilterCallbackResponse checkAndFilterCallback(BelteRen.LanvoVio805.checkAndFilterCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/checkEventRequest", ReplyAction="http://scl" +
            ".core.villa.quavanor.com/AgentBridge/checkEventResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.checkEventResponse checkEvent(BelteRen.LanvoVio805.checkEventRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/completeConferenceRequest", ReplyAction="ht" +
            "tp://scl.core.villa.quavanor.com/AgentBridge/completeConferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.completeConferenceResponse completeConference(BelteRen.LanvoVio805.completeConferenceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/completeTransferRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/completeTransferResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.completeTransferResponse completeTransfer(BelteRen.LanvoVio805.completeTransferRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/conferenceInRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/conferenceInResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.conferenceInResponse conferenceIn(BelteRen.LanvoVio805.conferenceInRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/continuePreviewRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/continuePreviewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.continuePreviewResponse continuePreview(BelteRen.LanvoVio805.continuePreviewRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/createChatRequest", ReplyAction="http://scl" +
            ".core.villa.quavanor.com/AgentBridge/createChatResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.createChatResponse createChat(BelteRen.LanvoVio805.createChatRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/createChatSessionRequest", ReplyAction="htt" +
            "p://scl.core.villa.quavanor.com/AgentBridge/createChatSessionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.createChatSessionResponse createChatSession(BelteRen.LanvoVio805.createChatSessionRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/deleteVoicemailRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/deleteVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.deleteVoicemailResponse deleteVoicemail(BelteRen.LanvoVio805.deleteVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/disconnectCallRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/disconnectCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.disconnectCallResponse disconnectCall(BelteRen.LanvoVio805.disconnectCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/disconnectParkedcallsRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/disconnectParkedcallsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.disconnectParkedcallsResponse disconnectParkedcalls(BelteRen.LanvoVio805.disconnectParkedcallsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/dismissCallbackRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/dismissCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.dismissCallbackResponse dismissCallback(BelteRen.LanvoVio805.dismissCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/endChatRequest", ReplyAction="http://scl.cor" +
            "e.villa.quavanor.com/AgentBridge/endChatResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.endChatResponse endChat(BelteRen.LanvoVio805.endChatRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/endPreviewCallRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/endPreviewCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.endPreviewCallResponse endPreviewCall(BelteRen.LanvoVio805.endPreviewCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/exitChatRequest", ReplyAction="http://scl.c" +
            "ore.villa.quavanor.com/AgentBridge/exitChatResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.exitChatResponse exitChat(BelteRen.LanvoVio805.exitChatRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/finishCall2Request", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/finishCall2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.finishCall2Response finishCall2(BelteRen.LanvoVio805.finishCall2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/finishCallRequest", ReplyAction="http://scl." +
            "core.villa.quavanor.com/AgentBridge/finishCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.finishCallResponse finishCall(BelteRen.LanvoVio805.finishCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAgentInfoRequest", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/getAgentInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAgentInfoResponse getAgentInfo(BelteRen.LanvoVio805.getAgentInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAgentPermissionsRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/getAgentPermissionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAgentPermissionsResponse getAgentPermissions(BelteRen.LanvoVio805.getAgentPermissionsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAllSkillsRequest", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/getAllSkillsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAllSkillsResponse getAllSkills(BelteRen.LanvoVio805.getAllSkillsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAudioPlayerVolumeRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/getAudioPlayerVolumeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAudioPlayerVolumeResponse getAudioPlayerVolume(BelteRen.LanvoVio805.getAudioPlayerVolumeRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAvailableAgentsRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/getAvailableAgentsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAvailableAgentsResponse getAvailableAgents(BelteRen.LanvoVio805.getAvailableAgentsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAvailableCampaignsRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getAvailableCampaignsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAvailableCampaignsResponse getAvailableCampaigns(BelteRen.LanvoVio805.getAvailableCampaignsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getAvailableSkillsRequest", ReplyAction="ht" +
            "tp://scl.core.villa.quavanor.com/AgentBridge/getAvailableSkillsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getAvailableSkillsResponse getAvailableSkills(BelteRen.LanvoVio805.getAvailableSkillsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCallAttachedVariablesRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getCallAttachedVariablesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCallAttachedVariablesResponse getCallAttachedVariables(BelteRen.LanvoVio805.getCallAttachedVariablesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCallbacksRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/getCallbacksResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCallbacksResponse getCallbacks(BelteRen.LanvoVio805.getCallbacksRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCampaignDispositions2Request", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getCampaignDispositions2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCampaignDispositions2Response getCampaignDispositions2(BelteRen.LanvoVio805.getCampaignDispositions2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCampaignDispositionsRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getCampaignDispositionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCampaignDispositionsResponse getCampaignDispositions(BelteRen.LanvoVio805.getCampaignDispositionsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCampaignInfoRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/getCampaignInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCampaignInfoResponse getCampaignInfo(BelteRen.LanvoVio805.getCampaignInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCAVFieldViewsRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/getCAVFieldViewsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCAVFieldViewsResponse getCAVFieldViews(BelteRen.LanvoVio805.getCAVFieldViewsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCRMForCallbackIdRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getCRMForCallbackIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCRMForCallbackIdResponse getCRMForCallbackId(BelteRen.LanvoVio805.getCRMForCallbackIdRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getCrmFieldDataTypesRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/getCrmFieldDataTypesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getCrmFieldDataTypesResponse getCrmFieldDataTypes(BelteRen.LanvoVio805.getCrmFieldDataTypesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getDispositionsInfoRequest", ReplyAction="ht" +
            "tp://scl.core.villa.quavanor.com/AgentBridge/getDispositionsInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getDispositionsInfoResponse getDispositionsInfo(BelteRen.LanvoVio805.getDispositionsInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getLoggedUsersRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/getLoggedUsersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getLoggedUsersResponse getLoggedUsers(BelteRen.LanvoVio805.getLoggedUsersRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getManualCallsConfigRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/getManualCallsConfigResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getManualCallsConfigResponse getManualCallsConfig(BelteRen.LanvoVio805.getManualCallsConfigRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getNotReadyReasonCodesRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getNotReadyReasonCodesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getNotReadyReasonCodesResponse getNotReadyReasonCodes(BelteRen.LanvoVio805.getNotReadyReasonCodesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getOptionRequest", ReplyAction="http://scl.c" +
            "ore.villa.quavanor.com/AgentBridge/getOptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getOptionResponse getOption(BelteRen.LanvoVio805.getOptionRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getPreviewSkipDispositions2Request", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getPreviewSkipDispositions2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getPreviewSkipDispositions2Response getPreviewSkipDispositions2(BelteRen.LanvoVio805.getPreviewSkipDispositions2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getPreviewSkipDispositionsRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getPreviewSkipDispositionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getPreviewSkipDispositionsResponse getPreviewSkipDispositions(BelteRen.LanvoVio805.getPreviewSkipDispositionsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getReasonCodesRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/getReasonCodesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getReasonCodesResponse getReasonCodes(BelteRen.LanvoVio805.getReasonCodesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSelfInfoRequest", ReplyAction="http://scl" +
            ".core.villa.quavanor.com/AgentBridge/getSelfInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSelfInfoResponse getSelfInfo(BelteRen.LanvoVio805.getSelfInfoRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSkillPromptsRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/getSkillPromptsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSkillPromptsResponse getSkillPrompts(BelteRen.LanvoVio805.getSkillPromptsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneAutoHungupRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneAutoHungupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneAutoHungupResponse getSoftphoneAutoHungup(BelteRen.LanvoVio805.getSoftphoneAutoHungupRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneDevicesRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneDevicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneDevicesResponse getSoftphoneDevices(BelteRen.LanvoVio805.getSoftphoneDevicesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneInputDevicesRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneInputDevicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneInputDevicesResponse getSoftphoneInputDevices(BelteRen.LanvoVio805.getSoftphoneInputDevicesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneMicrophoneAgcRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneMicrophoneAgcResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneMicrophoneAgcResponse getSoftphoneMicrophoneAgc(BelteRen.LanvoVio805.getSoftphoneMicrophoneAgcRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneMicrophoneLevelRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneMicrophoneLevelResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneMicrophoneLevelResponse getSoftphoneMicrophoneLevel(BelteRen.LanvoVio805.getSoftphoneMicrophoneLevelRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneOutputDevicesRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneOutputDevicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneOutputDevicesResponse getSoftphoneOutputDevices(BelteRen.LanvoVio805.getSoftphoneOutputDevicesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneSpeakerVolumeRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/getSoftphoneSpeakerVolumeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSoftphoneSpeakerVolumeResponse getSoftphoneSpeakerVolume(BelteRen.LanvoVio805.getSoftphoneSpeakerVolumeRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getSpeedDialsRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/getSpeedDialsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getSpeedDialsResponse getSpeedDials(BelteRen.LanvoVio805.getSpeedDialsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getStatusRequest", ReplyAction="http://scl.c" +
            "ore.villa.quavanor.com/AgentBridge/getStatusResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getStatusResponse getStatus(BelteRen.LanvoVio805.getStatusRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getUserDetailsRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/getUserDetailsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getUserDetailsResponse getUserDetails(BelteRen.LanvoVio805.getUserDetailsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getVersionRequest", ReplyAction="http://scl.c" +
            "ore.villa.quavanor.com/AgentBridge/getVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        BelteRen.LanvoVio805.getVersionResponse getVersion(BelteRen.LanvoVio805.getVersionRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/getWorksheetAnswersRequest", ReplyAction="ht" +
            "tp://scl.core.villa.quavanor.com/AgentBridge/getWorksheetAnswersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.getWorksheetAnswersResponse getWorksheetAnswers(BelteRen.LanvoVio805.getWorksheetAnswersRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/inviteUserToChatRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/inviteUserToChatResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.inviteUserToChatResponse inviteUserToChat(BelteRen.LanvoVio805.inviteUserToChatRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/isSoftphoneAnswerRequiredRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/isSoftphoneAnswerRequiredResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.isSoftphoneAnswerRequiredResponse isSoftphoneAnswerRequired(BelteRen.LanvoVio805.isSoftphoneAnswerRequiredRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/isWorksheetCompleteRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/isWorksheetCompleteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.isWorksheetCompleteResponse isWorksheetComplete(BelteRen.LanvoVio805.isWorksheetCompleteRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/kickUserFromChatRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/kickUserFromChatResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.kickUserFromChatResponse kickUserFromChat(BelteRen.LanvoVio805.kickUserFromChatRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/leaveConference2Request", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/leaveConference2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.leaveConference2Response leaveConference2(BelteRen.LanvoVio805.leaveConference2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/leaveConference3Request", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/leaveConference3Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.leaveConference3Response leaveConference3(BelteRen.LanvoVio805.leaveConference3Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/leaveConferenceRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/leaveConferenceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.leaveConferenceResponse leaveConference(BelteRen.LanvoVio805.leaveConferenceRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/loginAsync2Request", ReplyAction="http://scl" +
            ".core.villa.quavanor.com/AgentBridge/loginAsync2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.loginAsync2Response loginAsync2(BelteRen.LanvoVio805.loginAsync2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/loginAsyncRequest", ReplyAction="http://scl." +
            "core.villa.quavanor.com/AgentBridge/loginAsyncResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.loginAsyncResponse loginAsync(BelteRen.LanvoVio805.loginAsyncRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/loginRequest", ReplyAction="http://scl.core." +
            "villa.quavanor.com/AgentBridge/loginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.LoginException), Action="", Name="LoginException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.loginResponse login(BelteRen.LanvoVio805.loginRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/logoutAndExitRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/logoutAndExitResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.logoutAndExitResponse logoutAndExit(BelteRen.LanvoVio805.logoutAndExitRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/logoutRequest", ReplyAction="http://scl.core" +
            ".villa.quavanor.com/AgentBridge/logoutResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.logoutResponse logout(BelteRen.LanvoVio805.logoutRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/makeAnswerOnHungupRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/makeAnswerOnHungupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void makeAnswerOnHungup();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/makePreviewCallRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/makePreviewCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.makePreviewCallResponse makePreviewCall(BelteRen.LanvoVio805.makePreviewCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/makeTestCallRequest", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/makeTestCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.makeTestCallResponse makeTestCall(BelteRen.LanvoVio805.makeTestCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/openBrowserRequest", ReplyAction="http://scl." +
            "core.villa.quavanor.com/AgentBridge/openBrowserResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.openBrowserResponse openBrowser(BelteRen.LanvoVio805.openBrowserRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/parkCallRequest", ReplyAction="http://scl.co" +
            "re.villa.quavanor.com/AgentBridge/parkCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.parkCallResponse parkCall(BelteRen.LanvoVio805.parkCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/parkConferenceParticipantRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/parkConferenceParticipantResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.parkConferenceParticipantResponse parkConferenceParticipant(BelteRen.LanvoVio805.parkConferenceParticipantRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/pauseAudioPlayingRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/pauseAudioPlayingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void pauseAudioPlaying();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/pauseSkillPromptRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/pauseSkillPromptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void pauseSkillPrompt();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/playFileRequest", ReplyAction="http://scl.co" +
            "re.villa.quavanor.com/AgentBridge/playFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.playFileResponse playFile(BelteRen.LanvoVio805.playFileRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/playRecordingRequest", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/playRecordingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.playRecordingResponse playRecording(BelteRen.LanvoVio805.playRecordingRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/playSkillPromptRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/playSkillPromptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.playSkillPromptResponse playSkillPrompt(BelteRen.LanvoVio805.playSkillPromptRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/playVoicemailRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/playVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.playVoicemailResponse playVoicemail(BelteRen.LanvoVio805.playVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/processChatInviteRequest", ReplyAction="htt" +
            "p://scl.core.villa.quavanor.com/AgentBridge/processChatInviteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.processChatInviteResponse processChatInvite(BelteRen.LanvoVio805.processChatInviteRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/processConnectorRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/processConnectorResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.processConnectorResponse processConnector(BelteRen.LanvoVio805.processConnectorRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/processVoicemailRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/processVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.processVoicemailResponse processVoicemail(BelteRen.LanvoVio805.processVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/reconnectRequest", ReplyAction="http://scl.c" +
            "ore.villa.quavanor.com/AgentBridge/reconnectResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.reconnectResponse reconnect(BelteRen.LanvoVio805.reconnectRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/recordCallRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/recordCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.recordCallResponse recordCall(BelteRen.LanvoVio805.recordCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/rejectCallRequest", ReplyAction="http://scl." +
            "core.villa.quavanor.com/AgentBridge/rejectCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void rejectCall();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/rejectVoicemailRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/rejectVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.rejectVoicemailResponse rejectVoicemail(BelteRen.LanvoVio805.rejectVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/removeCallbackRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/removeCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.removeCallbackResponse removeCallback(BelteRen.LanvoVio805.removeCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/removeConferenceParticipantRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/removeConferenceParticipantResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.removeConferenceParticipantResponse removeConferenceParticipant(BelteRen.LanvoVio805.removeConferenceParticipantRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/removeListenerRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/removeListenerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.removeListenerResponse removeListener(BelteRen.LanvoVio805.removeListenerRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/removeRecordingRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/removeRecordingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.removeRecordingResponse removeRecording(BelteRen.LanvoVio805.removeRecordingRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/renewPreviewCallRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/renewPreviewCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.renewPreviewCallResponse renewPreviewCall(BelteRen.LanvoVio805.renewPreviewCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/requestConnectorsRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/requestConnectorsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.requestConnectorsResponse requestConnectors(BelteRen.LanvoVio805.requestConnectorsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/requestHelpChatRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/requestHelpChatResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void requestHelpChat();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/requestRecordingsRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/requestRecordingsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.requestRecordingsResponse requestRecordings(BelteRen.LanvoVio805.requestRecordingsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/requestScriptRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/requestScriptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.requestScriptResponse requestScript(BelteRen.LanvoVio805.requestScriptRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/requestWorksheetRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/requestWorksheetResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.requestWorksheetResponse requestWorksheet(BelteRen.LanvoVio805.requestWorksheetRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/resetGreetingRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/resetGreetingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void resetGreeting();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/resetRemindedCallbackRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/resetRemindedCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.resetRemindedCallbackResponse resetRemindedCallback(BelteRen.LanvoVio805.resetRemindedCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/restartStationRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/restartStationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.restartStationResponse restartStation(BelteRen.LanvoVio805.restartStationRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/resumeAudioPlayingRequest", ReplyAction="ht" +
            "tp://scl.core.villa.quavanor.com/AgentBridge/resumeAudioPlayingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void resumeAudioPlaying();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/retrieveCallRequest", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/retrieveCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.retrieveCallResponse retrieveCall(BelteRen.LanvoVio805.retrieveCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/runVoiceConnectivityTestRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/runVoiceConnectivityTestResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.runVoiceConnectivityTestResponse runVoiceConnectivityTest(BelteRen.LanvoVio805.runVoiceConnectivityTestRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/saveRecordingRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/saveRecordingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.saveRecordingResponse saveRecording(BelteRen.LanvoVio805.saveRecordingRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/saveVoicemailRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/saveVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.saveVoicemailResponse saveVoicemail(BelteRen.LanvoVio805.saveVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/saveWorksheetAnswersRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/saveWorksheetAnswersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.saveWorksheetAnswersResponse saveWorksheetAnswers(BelteRen.LanvoVio805.saveWorksheetAnswersRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/sendBroadcastMessageRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/sendBroadcastMessageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.sendBroadcastMessageResponse sendBroadcastMessage(BelteRen.LanvoVio805.sendBroadcastMessageRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/sendChatMessageRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/sendChatMessageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.sendChatMessageResponse sendChatMessage(BelteRen.LanvoVio805.sendChatMessageRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/sendDTMFRequest", ReplyAction="http://scl.co" +
            "re.villa.quavanor.com/AgentBridge/sendDTMFResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.sendDTMFResponse sendDTMF(BelteRen.LanvoVio805.sendDTMFRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/sendSkillBroadcastMessageRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/sendSkillBroadcastMessageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.sendSkillBroadcastMessageResponse sendSkillBroadcastMessage(BelteRen.LanvoVio805.sendSkillBroadcastMessageRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/sendUserMessageRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/sendUserMessageResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.sendUserMessageResponse sendUserMessage(BelteRen.LanvoVio805.sendUserMessageRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setActiveSkillsRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/setActiveSkillsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.setActiveSkillsResponse setActiveSkills(BelteRen.LanvoVio805.setActiveSkillsRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setAudioPlayerVolumeRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/setAudioPlayerVolumeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.setAudioPlayerVolumeResponse setAudioPlayerVolume(BelteRen.LanvoVio805.setAudioPlayerVolumeRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setAudioPlayingPositionRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/setAudioPlayingPositionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.setAudioPlayingPositionResponse setAudioPlayingPosition(BelteRen.LanvoVio805.setAudioPlayingPositionRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setCallAttachedVariableRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/setCallAttachedVariableResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.setCallAttachedVariableResponse setCallAttachedVariable(BelteRen.LanvoVio805.setCallAttachedVariableRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setMuteRequest", ReplyAction="http://scl.cor" +
            "e.villa.quavanor.com/AgentBridge/setMuteResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setMuteResponse setMute(BelteRen.LanvoVio805.setMuteRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setNotReadyStateRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/setNotReadyStateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setNotReadyStateResponse setNotReadyState(BelteRen.LanvoVio805.setNotReadyStateRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setOptionRequest", ReplyAction="http://scl.c" +
            "ore.villa.quavanor.com/AgentBridge/setOptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setOptionResponse setOption(BelteRen.LanvoVio805.setOptionRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setReadyStateRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/setReadyStateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setReadyStateResponse setReadyState(BelteRen.LanvoVio805.setReadyStateRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneAutoHungupRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneAutoHungupResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.setSoftphoneAutoHungupResponse setSoftphoneAutoHungup(BelteRen.LanvoVio805.setSoftphoneAutoHungupRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneDevicesRequest", ReplyAction="http" +
            "://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneDevicesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setSoftphoneDevicesResponse setSoftphoneDevices(BelteRen.LanvoVio805.setSoftphoneDevicesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneMicrophoneAgcRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneMicrophoneAgcResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setSoftphoneMicrophoneAgcResponse setSoftphoneMicrophoneAgc(BelteRen.LanvoVio805.setSoftphoneMicrophoneAgcRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneMicrophoneLevelRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneMicrophoneLevelResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setSoftphoneMicrophoneLevelResponse setSoftphoneMicrophoneLevel(BelteRen.LanvoVio805.setSoftphoneMicrophoneLevelRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneSpeakerVolumeRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/setSoftphoneSpeakerVolumeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.setSoftphoneSpeakerVolumeResponse setSoftphoneSpeakerVolume(BelteRen.LanvoVio805.setSoftphoneSpeakerVolumeRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/skipPreviewCallRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/skipPreviewCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.skipPreviewCallResponse skipPreviewCall(BelteRen.LanvoVio805.skipPreviewCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/skipPreviewCall2Request", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/skipPreviewCall2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.skipPreviewCall2Response skipPreviewCall2(BelteRen.LanvoVio805.skipPreviewCall2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/snoozeCallbackRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/snoozeCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.snoozeCallbackResponse snoozeCallback(BelteRen.LanvoVio805.snoozeCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/softphoneHangupPhoneRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/softphoneHangupPhoneResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.softphoneHangupPhoneResponse softphoneHangupPhone(BelteRen.LanvoVio805.softphoneHangupPhoneRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/softphonePickupPhoneRequest", ReplyAction="h" +
            "ttp://scl.core.villa.quavanor.com/AgentBridge/softphonePickupPhoneResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.softphonePickupPhoneResponse softphonePickupPhone(BelteRen.LanvoVio805.softphonePickupPhoneRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/startClick2DialRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/startClick2DialResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.startClick2DialResponse startClick2Dial(BelteRen.LanvoVio805.startClick2DialRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/startDownloadSkillPromptRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/startDownloadSkillPromptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.startDownloadSkillPromptResponse startDownloadSkillPrompt(BelteRen.LanvoVio805.startDownloadSkillPromptRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/stopAudioPlayingRequest", ReplyAction="http:" +
            "//scl.core.villa.quavanor.com/AgentBridge/stopAudioPlayingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void stopAudioPlaying();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/stopPlayingRecordingRequest", ReplyAction="ht" +
            "tp://scl.core.villa.quavanor.com/AgentBridge/stopPlayingRecordingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.stopPlayingRecordingResponse stopPlayingRecording(BelteRen.LanvoVio805.stopPlayingRecordingRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/stopSkillPromptRequest", ReplyAction="http://" +
            "scl.core.villa.quavanor.com/AgentBridge/stopSkillPromptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        void stopSkillPrompt();

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/toggleHoldRequest", ReplyAction="http://scl." +
            "core.villa.quavanor.com/AgentBridge/toggleHoldResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.toggleHoldResponse toggleHold(BelteRen.LanvoVio805.toggleHoldRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/transferCall2Request", ReplyAction="http://sc" +
            "l.core.villa.quavanor.com/AgentBridge/transferCall2Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.transferCall2Response transferCall2(BelteRen.LanvoVio805.transferCall2Request request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/transferCallRequest", ReplyAction="http://scl" +
            ".core.villa.quavanor.com/AgentBridge/transferCallResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.transferCallResponse transferCall(BelteRen.LanvoVio805.transferCallRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/transferVoicemailRequest", ReplyAction="htt" +
            "p://scl.core.villa.quavanor.com/AgentBridge/transferVoicemailResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.transferVoicemailResponse transferVoicemail(BelteRen.LanvoVio805.transferVoicemailRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/updateCallbackRequest", ReplyAction="http:/" +
            "/scl.core.villa.quavanor.com/AgentBridge/updateCallbackResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        [return: System.ServiceModel.MessageParameter(Name="return")]
        BelteRen.LanvoVio805.updateCallbackResponse updateCallback(BelteRen.LanvoVio805.updateCallbackRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/updateWorksheetAnswersRequest", ReplyAction="http://scl.core.villa.quavanor.com/AgentBridge/updateWorksheetAnswersResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.updateWorksheetAnswersResponse updateWorksheetAnswers(BelteRen.LanvoVio805.updateWorksheetAnswersRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://scl.core.villa.quavanor.com/AgentBridge/uploadGreetingRequest", ReplyAction="http://s" +
            "cl.core.villa.quavanor.com/AgentBridge/uploadGreetingResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true), 
         System.ServiceModel.FaultContractAttribute(typeof(BelteRen.LanvoVio805.AgentBridgeException), Action="", Name="AgentBridgeException")]
        BelteRen.LanvoVio805.uploadGreetingResponse uploadGreeting(BelteRen.LanvoVio805.uploadGreetingRequest request);
    }
}
