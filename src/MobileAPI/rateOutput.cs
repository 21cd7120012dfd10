namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class rateOutput {
        
        private string costRateField;
        
        private string tellerRateField;
        
        private string netAmountField;
        
        private string chargeField;
        
        private string fcAmountField;
        
        private string correspondentField;
        
        private string lcAmountField;
        
        private string serviceChargeField;
        
        private string iSPKRAPPLICABLEField;
        
        private decimal pKRLIMITLCField;
        
        private decimal hIGHERLIMITFCField;
        
        private int rEBSTSField;
        
        private string rEBMSGField;
        
        private string marginField;
        
        public string costRate {
            get {
                return this.costRateField;
            }
            set {
                this.costRateField = value;
            }
        }
        
        public string tellerRate {
            get {
                return this.tellerRateField;
            }
            set {
                this.tellerRateField = value;
            }
        }
        
        public string netAmount {
            get {
                return this.netAmountField;
            }
            set {
                this.netAmountField = value;
            }
        }
        
        public string charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
        
        public string fcAmount {
            get {
                return this.fcAmountField;
            }
            set {
                this.fcAmountField = value;
            }
        }
        
        public string Correspondent {
            get {
                return this.correspondentField;
            }
            set {
                this.correspondentField = value;
            }
        }
        
        public string lcAmount {
            get {
                return this.lcAmountField;
            }
            set {
                this.lcAmountField = value;
            }
        }
        
        public string serviceCharge {
            get {
                return this.serviceChargeField;
            }
            set {
                this.serviceChargeField = value;
            }
        }
        
        public string ISPKRAPPLICABLE {
            get {
                return this.iSPKRAPPLICABLEField;
            }
            set {
                this.iSPKRAPPLICABLEField = value;
            }
        }
        
        public decimal PKRLIMITLC {
            get {
                return this.pKRLIMITLCField;
            }
            set {
                this.pKRLIMITLCField = value;
            }
        }
        
        public decimal HIGHERLIMITFC {
            get {
                return this.hIGHERLIMITFCField;
            }
            set {
                this.hIGHERLIMITFCField = value;
            }
        }
        
        public int REBSTS {
            get {
                return this.rEBSTSField;
            }
            set {
                this.rEBSTSField = value;
            }
        }
        
        public string REBMSG {
            get {
                return this.rEBMSGField;
            }
            set {
                this.rEBMSGField = value;
            }
        }
        
        public string margin {
            get {
                return this.marginField;
            }
            set {
                this.marginField = value;
            }
        }
    }
}
