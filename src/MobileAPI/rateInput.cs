namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class rateInput {
        
        private string bM_SHNMEField;
        
        private string pdt_servicecodField;
        
        private string srv_datetimeField;
        
        private string entityField;
        
        private string bbmWebField;
        
        private string orgCountryCodeField;
        
        private string payCurNameField;
        
        private string settlementCurCodeField;
        
        private string payerIDField;
        
        private string hfDelTypeField;
        
        private string destCountryField;
        
        private string bankAssCodeValueField;
        
        private string brassignCodeValueField;
        
        private string marginField;
        
        private string operatorField;
        
        private string transferModeField;
        
        private string iSPKRAPPLICABLEField;
        
        private decimal pKRLIMITLCField;
        
        private decimal hIGHERLIMITFCField;
        
        private int rEBSTSField;
        
        private string rEBMSGField;
        
        private string rateConfigurationField;
        
        private string offlineRateField;
        
        public string BM_SHNME {
            get {
                return this.bM_SHNMEField;
            }
            set {
                this.bM_SHNMEField = value;
            }
        }
        
        public string pdt_servicecod {
            get {
                return this.pdt_servicecodField;
            }
            set {
                this.pdt_servicecodField = value;
            }
        }
        
        public string srv_datetime {
            get {
                return this.srv_datetimeField;
            }
            set {
                this.srv_datetimeField = value;
            }
        }
        
        public string entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
        
        public string BbmWeb {
            get {
                return this.bbmWebField;
            }
            set {
                this.bbmWebField = value;
            }
        }
        
        public string OrgCountryCode {
            get {
                return this.orgCountryCodeField;
            }
            set {
                this.orgCountryCodeField = value;
            }
        }
        
        public string PayCurName {
            get {
                return this.payCurNameField;
            }
            set {
                this.payCurNameField = value;
            }
        }
        
        public string SettlementCurCode {
            get {
                return this.settlementCurCodeField;
            }
            set {
                this.settlementCurCodeField = value;
            }
        }
        
        public string payerID {
            get {
                return this.payerIDField;
            }
            set {
                this.payerIDField = value;
            }
        }
        
        public string hfDelType {
            get {
                return this.hfDelTypeField;
            }
            set {
                this.hfDelTypeField = value;
            }
        }
        
        public string DestCountry {
            get {
                return this.destCountryField;
            }
            set {
                this.destCountryField = value;
            }
        }
        
        public string BankAssCodeValue {
            get {
                return this.bankAssCodeValueField;
            }
            set {
                this.bankAssCodeValueField = value;
            }
        }
        
        public string BrassignCodeValue {
            get {
                return this.brassignCodeValueField;
            }
            set {
                this.brassignCodeValueField = value;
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
        
        public string Operator {
            get {
                return this.operatorField;
            }
            set {
                this.operatorField = value;
            }
        }
        
        public string TransferMode {
            get {
                return this.transferModeField;
            }
            set {
                this.transferModeField = value;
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
        
        public string rateConfiguration {
            get {
                return this.rateConfigurationField;
            }
            set {
                this.rateConfigurationField = value;
            }
        }
        
        public string offlineRate {
            get {
                return this.offlineRateField;
            }
            set {
                this.offlineRateField = value;
            }
        }
    }
}
