namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BeneBankState {
        
        private string cDEField;
        
        private string nMEField;
        
        private string statusField;
        
        /// <remarks/>
        public string CDE {
            get {
                return this.cDEField;
            }
            set {
                this.cDEField = value;
            }
        }
        
        /// <remarks/>
        public string NME {
            get {
                return this.nMEField;
            }
            set {
                this.nMEField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
