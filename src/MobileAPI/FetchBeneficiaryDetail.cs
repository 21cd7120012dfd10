namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchBeneficiaryDetail {
        private string rEMITTERIDField;
        
        private string bENESERIALNOField;
        
        private string dESTINATIONCOUNTRYField;
        
        private string dESTCOUCODEField;
        
        private string pRODUCTField;
        
        private string cURRENCYField;
        
        private string cURRENCYNAMEField;
        
        private string dELIVERYTYPEField;
        
        private string dELIVERYTYPEIDField;
        
        private string tITLEField;
        
        private string fIRSTNAMEField;
        
        private string lASTNAMEField;
        
        private string fAMILYBENNAMEField;
        
        private string pOTNAMEField;
        
        private string pOTCODEField;
        
        private string iDTYPEField;
        
        private string iDNUMField;
        
        private string mOBILENUMBERField;
        
        private string aDDRESField;
        
        private string pOSTBOXField;
        
        private string aCCNOField;
        
        private string bENEFICIARYBANKField;
        
        private string bENEFICIARYBRANCHField;
        
        private string bANKCODEField;
        
        private string bRANCHCODEField;
        
        private string sWIFTCODEField;
        
        private string cOMPANYCODEField;
        
        private string bEN_STATEField;
        
        private string bEN_STATUSField;
        
        private string mADEBYField;
        
        private string mODIONField;
        
        private string bRPHONEField;
        
        private string bANKSWIFTCODEField;
        
        private string bRADDRESSField;
        
        private string bANKIDField;
        
        private string bRANCHIDField;
        
        private string eMAILField;
        
        private string cITYField;
        
        private string sTATField;
        
        private string rOUTETYPEField;
        
        private string rOUTETYPENAMEField;
        
        private string rOUTECODEField;
        
        private string bANKNAMEField;
        
        private string aDDRSTATEField;
        
        private string aCCTYPEField;
        
        private string aCCTYPENMEField;
        
        private string beneCustRelField;
        
        private string beneCustRelCodeField;
        
        private string beneCustReasonField;
        
        private string beneApproveField;
        
        private string kESMPESAVisibiltyField;
        
        private string bENENATIONALITYField;
        
        private string bRANCHNAMEField;
        
        private string transferModeField;
        
        private string ezeRemitBRanchField;
        
        private string benDobField;

        public string REMITTERID {
            get {
                return this.rEMITTERIDField;
            }
            set {
                this.rEMITTERIDField = value;
            }
        }
        
        public string BENESERIALNO {
            get {
                return this.bENESERIALNOField;
            }
            set {
                this.bENESERIALNOField = value;
            }
        }
        
        public string DESTINATIONCOUNTRY {
            get {
                return this.dESTINATIONCOUNTRYField;
            }
            set {
                this.dESTINATIONCOUNTRYField = value;
            }
        }
        
        public string DESTCOUCODE {
            get {
                return this.dESTCOUCODEField;
            }
            set {
                this.dESTCOUCODEField = value;
            }
        }
        
        public string PRODUCT {
            get {
                return this.pRODUCTField;
            }
            set {
                this.pRODUCTField = value;
            }
        }
        
        public string CURRENCY {
            get {
                return this.cURRENCYField;
            }
            set {
                this.cURRENCYField = value;
            }
        }
        
        public string CURRENCYNAME {
            get {
                return this.cURRENCYNAMEField;
            }
            set {
                this.cURRENCYNAMEField = value;
            }
        }
        
        public string DELIVERYTYPE {
            get {
                return this.dELIVERYTYPEField;
            }
            set {
                this.dELIVERYTYPEField = value;
            }
        }
        
        public string DELIVERYTYPEID {
            get {
                return this.dELIVERYTYPEIDField;
            }
            set {
                this.dELIVERYTYPEIDField = value;
            }
        }
        
        public string TITLE {
            get {
                return this.tITLEField;
            }
            set {
                this.tITLEField = value;
            }
        }
        
        public string FIRSTNAME {
            get {
                return this.fIRSTNAMEField;
            }
            set {
                this.fIRSTNAMEField = value;
            }
        }
        
        public string LASTNAME {
            get {
                return this.lASTNAMEField;
            }
            set {
                this.lASTNAMEField = value;
            }
        }
        
        public string FAMILYBENNAME {
            get {
                return this.fAMILYBENNAMEField;
            }
            set {
                this.fAMILYBENNAMEField = value;
            }
        }
        
        public string POTNAME {
            get {
                return this.pOTNAMEField;
            }
            set {
                this.pOTNAMEField = value;
            }
        }
        
        public string POTCODE {
            get {
                return this.pOTCODEField;
            }
            set {
                this.pOTCODEField = value;
            }
        }
        
        public string IDTYPE {
            get {
                return this.iDTYPEField;
            }
            set {
                this.iDTYPEField = value;
            }
        }
        
        public string IDNUM {
            get {
                return this.iDNUMField;
            }
            set {
                this.iDNUMField = value;
            }
        }
        
        public string MOBILENUMBER {
            get {
                return this.mOBILENUMBERField;
            }
            set {
                this.mOBILENUMBERField = value;
            }
        }
        
        public string ADDRES {
            get {
                return this.aDDRESField;
            }
            set {
                this.aDDRESField = value;
            }
        }
        
        public string POSTBOX {
            get {
                return this.pOSTBOXField;
            }
            set {
                this.pOSTBOXField = value;
            }
        }
        
        public string ACCNO {
            get {
                return this.aCCNOField;
            }
            set {
                this.aCCNOField = value;
            }
        }
        
        public string BENEFICIARYBANK {
            get {
                return this.bENEFICIARYBANKField;
            }
            set {
                this.bENEFICIARYBANKField = value;
            }
        }
        
        public string BENEFICIARYBRANCH {
            get {
                return this.bENEFICIARYBRANCHField;
            }
            set {
                this.bENEFICIARYBRANCHField = value;
            }
        }
        
        public string BANKCODE {
            get {
                return this.bANKCODEField;
            }
            set {
                this.bANKCODEField = value;
            }
        }
        
        public string BRANCHCODE {
            get {
                return this.bRANCHCODEField;
            }
            set {
                this.bRANCHCODEField = value;
            }
        }
        
        public string SWIFTCODE {
            get {
                return this.sWIFTCODEField;
            }
            set {
                this.sWIFTCODEField = value;
            }
        }
        
        public string COMPANYCODE {
            get {
                return this.cOMPANYCODEField;
            }
            set {
                this.cOMPANYCODEField = value;
            }
        }
        
        public string BEN_STATE {
            get {
                return this.bEN_STATEField;
            }
            set {
                this.bEN_STATEField = value;
            }
        }
        
        public string BEN_STATUS {
            get {
                return this.bEN_STATUSField;
            }
            set {
                this.bEN_STATUSField = value;
            }
        }
        
        public string MADEBY {
            get {
                return this.mADEBYField;
            }
            set {
                this.mADEBYField = value;
            }
        }
        
        public string MODION {
            get {
                return this.mODIONField;
            }
            set {
                this.mODIONField = value;
            }
        }
        
        public string BRPHONE {
            get {
                return this.bRPHONEField;
            }
            set {
                this.bRPHONEField = value;
            }
        }
        
        public string BANKSWIFTCODE {
            get {
                return this.bANKSWIFTCODEField;
            }
            set {
                this.bANKSWIFTCODEField = value;
            }
        }
        
        public string BRADDRESS {
            get {
                return this.bRADDRESSField;
            }
            set {
                this.bRADDRESSField = value;
            }
        }
        
        public string BANKID {
            get {
                return this.bANKIDField;
            }
            set {
                this.bANKIDField = value;
            }
        }
        
        public string BRANCHID {
            get {
                return this.bRANCHIDField;
            }
            set {
                this.bRANCHIDField = value;
            }
        }
        
        public string EMAIL {
            get {
                return this.eMAILField;
            }
            set {
                this.eMAILField = value;
            }
        }
        
        public string CITY {
            get {
                return this.cITYField;
            }
            set {
                this.cITYField = value;
            }
        }
        
        public string STAT {
            get {
                return this.sTATField;
            }
            set {
                this.sTATField = value;
            }
        }
        
        public string ROUTETYPE {
            get {
                return this.rOUTETYPEField;
            }
            set {
                this.rOUTETYPEField = value;
            }
        }
        
        public string ROUTETYPENAME {
            get {
                return this.rOUTETYPENAMEField;
            }
            set {
                this.rOUTETYPENAMEField = value;
            }
        }
        
        public string ROUTECODE {
            get {
                return this.rOUTECODEField;
            }
            set {
                this.rOUTECODEField = value;
            }
        }
        
        public string BANKNAME {
            get {
                return this.bANKNAMEField;
            }
            set {
                this.bANKNAMEField = value;
            }
        }
        
        public string ADDRSTATE {
            get {
                return this.aDDRSTATEField;
            }
            set {
                this.aDDRSTATEField = value;
            }
        }
        
        public string ACCTYPE {
            get {
                return this.aCCTYPEField;
            }
            set {
                this.aCCTYPEField = value;
            }
        }
        
        public string ACCTYPENME {
            get {
                return this.aCCTYPENMEField;
            }
            set {
                this.aCCTYPENMEField = value;
            }
        }
        
        public string BeneCustRel {
            get {
                return this.beneCustRelField;
            }
            set {
                this.beneCustRelField = value;
            }
        }
        
        public string BeneCustRelCode {
            get {
                return this.beneCustRelCodeField;
            }
            set {
                this.beneCustRelCodeField = value;
            }
        }
        
        public string BeneCustReason {
            get {
                return this.beneCustReasonField;
            }
            set {
                this.beneCustReasonField = value;
            }
        }
        
        public string BeneApprove {
            get {
                return this.beneApproveField;
            }
            set {
                this.beneApproveField = value;
            }
        }
        
        public string KESMPESAVisibilty {
            get {
                return this.kESMPESAVisibiltyField;
            }
            set {
                this.kESMPESAVisibiltyField = value;
            }
        }
        
        public string BENENATIONALITY {
            get {
                return this.bENENATIONALITYField;
            }
            set {
                this.bENENATIONALITYField = value;
            }
        }
        
        public string BRANCHNAME {
            get {
                return this.bRANCHNAMEField;
            }
            set {
                this.bRANCHNAMEField = value;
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
        
        public string EzeRemitBRanch {
            get {
                return this.ezeRemitBRanchField;
            }
            set {
                this.ezeRemitBRanchField = value;
            }
        }
        
        public string BenDob {
            get {
                return this.benDobField;
            }
            set {
                this.benDobField = value;
            }
        }
    }
}
