namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Notification {
        
        private string slnoField;
        
        private string isReadField;
        
        private string createdONField;
        
        private string createdTimeField;
        
        private string msgTypeField;
        
        private string msgField;
        
        private string notificationCountField;
        
        private string sortOrderField;
        
        public string slno {
            get {
                return this.slnoField;
            }
            set {
                this.slnoField = value;
            }
        }
        
        public string isRead {
            get {
                return this.isReadField;
            }
            set {
                this.isReadField = value;
            }
        }
        
        public string createdON {
            get {
                return this.createdONField;
            }
            set {
                this.createdONField = value;
            }
        }
        
        public string createdTime {
            get {
                return this.createdTimeField;
            }
            set {
                this.createdTimeField = value;
            }
        }
        
        public string msgType {
            get {
                return this.msgTypeField;
            }
            set {
                this.msgTypeField = value;
            }
        }
        
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
        
        public string NotificationCount {
            get {
                return this.notificationCountField;
            }
            set {
                this.notificationCountField = value;
            }
        }
        
        public string SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
    }
}
