namespace OnlineService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.daisy.org/DRM/2005/KeyExchange", AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KeyExchange {
        
        private string IssuerField;
        
        private KeyPair[] KeysField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Issuer {
            get {
                return this.IssuerField;
            }
            set {
                this.IssuerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyPair", IsNullable=false)]
        public KeyPair[] Keys {
            get {
                return this.KeysField;
            }
            set {
                this.KeysField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.daisy.org/DRM/2005/KeyExchange")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class KeyPair {
        
        private UAKType KeyInfoField;
        
        private EncryptedKeyType EncryptedKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UAKType KeyInfo {
            get {
                return this.KeyInfoField;
            }
            set {
                this.KeyInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2001/04/xmlenc#", Order=1)]
        public EncryptedKeyType EncryptedKey {
            get {
                return this.EncryptedKeyField;
            }
            set {
                this.EncryptedKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2001/04/xmlenc#")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EncryptedKeyType {
        
        private CipherDataType CipherDataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CipherDataType CipherData {
            get {
                return this.CipherDataField;
            }
            set {
                this.CipherDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2001/04/xmlenc#")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransformsType1 {
        
        private TransformType[] TransformField;
        
        [System.Xml.Serialization.XmlElementAttribute("Transform", Namespace="http://www.w3.org/2000/09/xmldsig#", Order=0)]
        public TransformType[] Transform {
            get {
                return this.TransformField;
            }
            set {
                this.TransformField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransformType {
        
        private string AlgorithmField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string Algorithm {
            get {
                return this.AlgorithmField;
            }
            set {
                this.AlgorithmField = value;
            }
        }
    }
}
