namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MobLPCard {
        
        private string lpCardNoField;
        
        private string lpCardNoExpDateField;
        
        /// <remarks/>
        public string lpCardNo {
            get {
                return this.lpCardNoField;
            }
            set {
                this.lpCardNoField = value;
            }
        }
        
        /// <remarks/>
        public string lpCardNoExpDate {
            get {
                return this.lpCardNoExpDateField;
            }
            set {
                this.lpCardNoExpDateField = value;
            }
        }
    }
}
