namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BENEBANK {
        
        private string cODEField;
        
        private string bANKNAMEField;
        
        private string aCCNOLENField;
        
        private string kESMPESAVisibiltyField;
        
        /// <remarks/>
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        /// <remarks/>
        public string BANKNAME {
            get {
                return this.bANKNAMEField;
            }
            set {
                this.bANKNAMEField = value;
            }
        }
        
        /// <remarks/>
        public string ACCNOLEN {
            get {
                return this.aCCNOLENField;
            }
            set {
                this.aCCNOLENField = value;
            }
        }
        
        /// <remarks/>
        public string KESMPESAVisibilty {
            get {
                return this.kESMPESAVisibiltyField;
            }
            set {
                this.kESMPESAVisibiltyField = value;
            }
        }
    }
}
