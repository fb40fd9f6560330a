namespace OnlineService {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2001/04/xmlenc#")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CipherDataType {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("CipherReference", typeof(CipherReferenceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CipherValue", typeof(byte[]), DataType="base64Binary", Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2001/04/xmlenc#")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CipherReferenceType {
        
        private TransformsType1 itemField;
        
        private string uRIField;
        
        [System.Xml.Serialization.XmlElementAttribute("Transforms", Order=0)]
        public TransformsType1 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI {
            get {
                return this.uRIField;
            }
            set {
                this.uRIField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.daisy.org/DRM/2005/KeyExchange")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UAKType {
        
        private string issuerIDField;
        
        private string collectionIDField;
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string issuerID {
            get {
                return this.issuerIDField;
            }
            set {
                this.issuerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string collectionID {
            get {
                return this.collectionIDField;
            }
            set {
                this.collectionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
namespace OnlineService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class daisyonlineClient : System.ServiceModel.ClientBase<OnlineService.daisyonline>, OnlineService.daisyonline {
        
        public daisyonlineClient() {
        }
        
        public daisyonlineClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public daisyonlineClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public daisyonlineClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public daisyonlineClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool logOn(string username, string password) {
            return base.Channel.logOn(username, password);
        }

        public bool logOff() {
            return base.Channel.logOff();
        }
        
        public bool setReadingSystemAttributes(OnlineService.readingSystemAttributes readingSystemAttributes) {
            return base.Channel.setReadingSystemAttributes(readingSystemAttributes);
        }
        
        public bool issueContent(string contentID) {
            return base.Channel.issueContent(contentID);
        }
        
        public OnlineService.contentMetadata getContentMetadata(string contentID) {
            return base.Channel.getContentMetadata(contentID);
        }
        
        public OnlineService.resources getContentResources(string contentID) {
            return base.Channel.getContentResources(contentID);
        }
        
        public OnlineService.serviceAttributes getServiceAttributes() {
            return base.Channel.getServiceAttributes();
        }
        
        public OnlineService.contentList getContentList(string id, int firstItem, int lastItem) {
            return base.Channel.getContentList(id, firstItem, lastItem);
        }
        
        public OnlineService.announcements getServiceAnnouncements() {
            return base.Channel.getServiceAnnouncements();
        }
        
        public bool markAnnouncementsAsRead(OnlineService.read read) {
            return base.Channel.markAnnouncementsAsRead(read);
        }
        
        public bool returnContent(string contentID) {
            return base.Channel.returnContent(contentID);
        }
        
        public bool setBookmarks(string contentID, OnlineService.bookmarkSet bookmarkSet) {
            return base.Channel.setBookmarks(contentID, bookmarkSet);
        }
        
        public OnlineService.bookmarkSet getBookmarks(string contentID) {
            return base.Channel.getBookmarks(contentID);
        }
        
        public OnlineService.questions getQuestions(OnlineService.userResponses userResponses) {
            return base.Channel.getQuestions(userResponses);
        }
        
        public OnlineService.KeyExchange getKeyExchangeObject(string requestedKeyName) {
            return base.Channel.getKeyExchangeObject(requestedKeyName);
        }
    }
}
