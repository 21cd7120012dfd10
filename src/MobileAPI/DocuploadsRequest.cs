namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocuploadsRequest {
        
        private DocUploads[] custDocField;
        
        private string custidField;
        
        private string deviceIdField;
        
        public DocUploads[] CustDoc {
            get {
                return this.custDocField;
            }
            set {
                this.custDocField = value;
            }
        }
        
        public string custid {
            get {
                return this.custidField;
            }
            set {
                this.custidField = value;
            }
        }
        
        public string deviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
    }
}
