namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LoyalityPoints {
        private string totalPtsField;
        
        private string totalAmtField;
        
        private string totalRedemptPtsField;
        
        private string totalRedemptAmtField;
        
        private string balAmtField;
        
        public string TotalPts {
            get {
                return this.totalPtsField;
            }
            set {
                this.totalPtsField = value;
            }
        }
        
        public string TotalAmt {
            get {
                return this.totalAmtField;
            }
            set {
                this.totalAmtField = value;
            }
        }
        
        public string TotalRedemptPts {
            get {
                return this.totalRedemptPtsField;
            }
            set {
                this.totalRedemptPtsField = value;
            }
        }
        
        public string TotalRedemptAmt {
            get {
                return this.totalRedemptAmtField;
            }
            set {
                this.totalRedemptAmtField = value;
            }
        }
        
        public string BalAmt {
            get {
                return this.balAmtField;
            }
            set {
                this.balAmtField = value;
            }
        }
    }
}
