namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RateandCharge {
        private string bcField;
        
        private string grpField;
        
        private string nameField;
        
        private string normalField;
        
        private string countryField;
        
        private string symbolField;
        
        private string minAmountField;
        
        private string maxAmountField;
        
        private string delCodeField;
        
        private string devlryNameField;

        public string BC {
            get {
                return this.bcField;
            }
            set {
                this.bcField = value;
            }
        }
        
        public string Grp {
            get {
                return this.grpField;
            }
            set {
                this.grpField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Normal {
            get {
                return this.normalField;
            }
            set {
                this.normalField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string Symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        public string MinAmount {
            get {
                return this.minAmountField;
            }
            set {
                this.minAmountField = value;
            }
        }
        
        public string MaxAmount {
            get {
                return this.maxAmountField;
            }
            set {
                this.maxAmountField = value;
            }
        }
        
        public string delCode {
            get {
                return this.delCodeField;
            }
            set {
                this.delCodeField = value;
            }
        }
        
        public string devlryName {
            get {
                return this.devlryNameField;
            }
            set {
                this.devlryNameField = value;
            }
        }
    }
}
