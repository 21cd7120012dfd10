namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class TransactionLimit {
        
        private string dayLimitField;
        
        private string weeklyLimitField;
        
        private string monthlyLimitField;
        
        /// <remarks/>
        public string DayLimit {
            get {
                return this.dayLimitField;
            }
            set {
                this.dayLimitField = value;
            }
        }
        
        /// <remarks/>
        public string WeeklyLimit {
            get {
                return this.weeklyLimitField;
            }
            set {
                this.weeklyLimitField = value;
            }
        }
        
        /// <remarks/>
        public string MonthlyLimit {
            get {
                return this.monthlyLimitField;
            }
            set {
                this.monthlyLimitField = value;
            }
        }
    }
}
