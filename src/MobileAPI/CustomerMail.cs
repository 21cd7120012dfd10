/*
 * Plain data holder for a mobile number and two names. Each property reads and writes its backing
 * field directly, with no validation, so null or empty values pass through unchanged.
 */
namespace PELMETIA.MobileAPI {
    
    public partial class CustomerMail {
        
        private string mobileField;
        
        private string rEM_FULLNAMEField;
        
        private string beneNameField;
        
        public string Mobile {
            get {
                return this.mobileField;
            }
            set {
                this.mobileField = value;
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
        
        public string BeneName {
            get {
                return this.beneNameField;
            }
            set {
                this.beneNameField = value;
            }
        }
    }
}
