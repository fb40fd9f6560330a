namespace OnlineService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.daisy.org/ns/daisy-online/", ConfigurationName="OnlineService.daisyonline")]
    public interface daisyonline {
        
        [System.ServiceModel.OperationContractAttribute(Action="/logOn", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="logOnResult")]
        bool logOn(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="/logOff", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="logOffResult")]
        bool logOff();
        
        [System.ServiceModel.OperationContractAttribute(Action="/setReadingSystemAttributes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="setReadingSystemAttributesResult")]
        bool setReadingSystemAttributes(OnlineService.readingSystemAttributes readingSystemAttributes);
        
        [System.ServiceModel.OperationContractAttribute(Action="/issueContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="issueContentResult")]
        bool issueContent(string contentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getContentMetadata", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="contentMetadata")]
        OnlineService.contentMetadata getContentMetadata(string contentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getContentResources", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="resources")]
        OnlineService.resources getContentResources(string contentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getServiceAttributes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="serviceAttributes")]
        OnlineService.serviceAttributes getServiceAttributes();
        
        [System.ServiceModel.OperationContractAttribute(Action="/getContentList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="contentList")]
        OnlineService.contentList getContentList(string id, int firstItem, int lastItem);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getServiceAnnouncements", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="announcements")]
        OnlineService.announcements getServiceAnnouncements();
        
        [System.ServiceModel.OperationContractAttribute(Action="/markAnnouncementsAsRead", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="markAnnouncementsAsReadResult")]
        bool markAnnouncementsAsRead(OnlineService.read read);
        
        [System.ServiceModel.OperationContractAttribute(Action="/returnContent", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnContentResult")]
        bool returnContent(string contentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="/setBookmarks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="setBookmarksResult")]
        bool setBookmarks(string contentID, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.daisy.org/z3986/2005/bookmark/")] OnlineService.bookmarkSet bookmarkSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getBookmarks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="bookmarkSet")]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.daisy.org/z3986/2005/bookmark/")]
        OnlineService.bookmarkSet getBookmarks(string contentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getQuestions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="questions")]
        OnlineService.questions getQuestions(OnlineService.userResponses userResponses);
        
        [System.ServiceModel.OperationContractAttribute(Action="/getKeyExchangeObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.internalServerErrorFaultType), Name="internalServerError")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.noActiveSessionFaultType), Name="noActiveSession")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.operationNotSupportedFaultType), Name="operationNotSupported")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidOperationFaultType), Name="invalidOperation")]
        [System.ServiceModel.FaultContractAttribute(typeof(OnlineService.invalidParameterFaultType), Name="invalidParameter")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="KeyExchange")]
        [return: System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.daisy.org/DRM/2005/KeyExchange")]
        OnlineService.KeyExchange getKeyExchangeObject(string requestedKeyName);
    }
}
