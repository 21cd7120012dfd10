namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FeedBackList {
        
        private string customerIDField;
        
        private string feedbackQuestionField;
        
        private string feedbackStatusField;
        
        private string statusField;
        
        private string feedbackResponseField;
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string FeedbackQuestion {
            get {
                return this.feedbackQuestionField;
            }
            set {
                this.feedbackQuestionField = value;
            }
        }
        
        public string FeedbackStatus {
            get {
                return this.feedbackStatusField;
            }
            set {
                this.feedbackStatusField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string FeedbackResponse {
            get {
                return this.feedbackResponseField;
            }
            set {
                this.feedbackResponseField = value;
            }
        }
    }
}
