namespace PELMETIA.MobileAPI {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LTImgSet {
        
        private string imgcodeField;
        
        private string setimagepathField;
        
        private string imgsortField;
        
        private string imghrField;
        
        private string imgFlagField;
        
        /// <remarks/>
        public string imgcode {
            get {
                return this.imgcodeField;
            }
            set {
                this.imgcodeField = value;
            }
        }
        
        /// <remarks/>
        public string setimagepath {
            get {
                return this.setimagepathField;
            }
            set {
                this.setimagepathField = value;
            }
        }
        
        /// <remarks/>
        public string imgsort {
            get {
                return this.imgsortField;
            }
            set {
                this.imgsortField = value;
            }
        }
        
        /// <remarks/>
        public string imghr {
            get {
                return this.imghrField;
            }
            set {
                this.imghrField = value;
            }
        }
        
        /// <remarks/>
        public string imgFlag {
            get {
                return this.imgFlagField;
            }
            set {
                this.imgFlagField = value;
            }
        }
    }
}
