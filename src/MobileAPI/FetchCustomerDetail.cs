namespace PELMETIA.MobileAPI {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FetchCustomerDetail {
        private string rEM_GENDERField;

        private string rEM_EMAILField;

        private string rEM_EMPLYRField;

        private string rEM_FULLNAMEField;

        private int rEM_CODEField;

        private int rEM_CCODEField;

        private string iMG_FILEPATHField;

        private string rEM_LMOBILEField;

        private string passwordField;

        private string sTATUSField;

        private string deviceIdField;

        private string lastLogInDateTimeField;

        private string iDTYPENAMEField;

        private string iDNOField;

        private string isFirstLogField;

        private string fcmcodeField;

        public string REM_GENDER {
            get {
                return this.rEM_GENDERField;
            }
            set {
                this.rEM_GENDERField = value;
            }
        }

        public string REM_EMAIL {
            get {
                return this.rEM_EMAILField;
            }
            set {
                this.rEM_EMAILField = value;
            }
        }

        public string REM_EMPLYR {
            get {
                return this.rEM_EMPLYRField;
            }
            set {
                this.rEM_EMPLYRField = value;
            }
        }

        public string REM_FULLNAME {
            get {
                return this.rEM_FULLNAMEField;
            }
            set {
                this.rEM_FULLNAMEField = value;
            }
        }

        public int REM_CODE {
            get {
                return this.rEM_CODEField;
            }
            set {
                this.rEM_CODEField = value;
            }
        }

        public int REM_CCODE {
            get {
                return this.rEM_CCODEField;
            }
            set {
                this.rEM_CCODEField = value;
            }
        }

        public string IMG_FILEPATH {
            get {
                return this.iMG_FILEPATHField;
            }
            set {
                this.iMG_FILEPATHField = value;
            }
        }

        public string REM_LMOBILE {
            get {
                return this.rEM_LMOBILEField;
            }
            set {
                this.rEM_LMOBILEField = value;
            }
        }

        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }

        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }

        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }

        public string LastLogInDateTime {
            get {
                return this.lastLogInDateTimeField;
            }
            set {
                this.lastLogInDateTimeField = value;
            }
        }

        public string IDTYPENAME {
            get {
                return this.iDTYPENAMEField;
            }
            set {
                this.iDTYPENAMEField = value;
            }
        }

        public string IDNO {
            get {
                return this.iDNOField;
            }
            set {
                this.iDNOField = value;
            }
        }

        public string IsFirstLog {
            get {
                return this.isFirstLogField;
            }
            set {
                this.isFirstLogField = value;
            }
        }

        public string fcmcode {
            get {
                return this.fcmcodeField;
            }
            set {
                this.fcmcodeField = value;
            }
        }
    }
}
