namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Announcement {
        
        private string announcementTypeField;
        
        private string announcemntValueField;
        
        /// <remarks/>
        public string AnnouncementType {
            get {
                return this.announcementTypeField;
            }
            set {
                this.announcementTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AnnouncemntValue {
            get {
                return this.announcemntValueField;
            }
            set {
                this.announcemntValueField = value;
            }
        }
    }
}
