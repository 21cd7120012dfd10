namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EditCustDetails {
        
        private string pROFField;
        
        private string sPONSORField;
        
        private string iNCOMEField;
        
        private string aDDRESSField;
        
        private string dUALNATField;
        
        /// <remarks/>
        public string PROF {
            get {
                return this.pROFField;
            }
            set {
                this.pROFField = value;
            }
        }
        
        /// <remarks/>
        public string SPONSOR {
            get {
                return this.sPONSORField;
            }
            set {
                this.sPONSORField = value;
            }
        }
        
        /// <remarks/>
        public string INCOME {
            get {
                return this.iNCOMEField;
            }
            set {
                this.iNCOMEField = value;
            }
        }
        
        /// <remarks/>
        public string ADDRESS {
            get {
                return this.aDDRESSField;
            }
            set {
                this.aDDRESSField = value;
            }
        }
        
        /// <remarks/>
        public string DUALNAT {
            get {
                return this.dUALNATField;
            }
            set {
                this.dUALNATField = value;
            }
        }
    }
}
