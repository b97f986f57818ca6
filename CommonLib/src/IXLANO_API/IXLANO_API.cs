namespace CommonLib.IXLANO_API {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DOCUMENT_ITEM", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class DOCUMENT_ITEM : CommonLib.IXLANO_API.EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_NAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ENSEMBLEINFO_URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GROUP_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ORIGINAL_FILEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROJECT_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RESULTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RESULT_FILEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REVISIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_ID {
            get {
                return this.DOCUMENT_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCUMENT_IDField, value) != true)) {
                    this.DOCUMENT_IDField = value;
                    this.RaisePropertyChanged("DOCUMENT_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_NAME {
            get {
                return this.DOCUMENT_NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCUMENT_NAMEField, value) != true)) {
                    this.DOCUMENT_NAMEField = value;
                    this.RaisePropertyChanged("DOCUMENT_NAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCUMENT_NO {
            get {
                return this.DOCUMENT_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCUMENT_NOField, value) != true)) {
                    this.DOCUMENT_NOField = value;
                    this.RaisePropertyChanged("DOCUMENT_NO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ENSEMBLEINFO_URL {
            get {
                return this.ENSEMBLEINFO_URLField;
            }
            set {
                if ((object.ReferenceEquals(this.ENSEMBLEINFO_URLField, value) != true)) {
                    this.ENSEMBLEINFO_URLField = value;
                    this.RaisePropertyChanged("ENSEMBLEINFO_URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GROUP_NO {
            get {
                return this.GROUP_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.GROUP_NOField, value) != true)) {
                    this.GROUP_NOField = value;
                    this.RaisePropertyChanged("GROUP_NO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ORIGINAL_FILE {
            get {
                return this.ORIGINAL_FILEField;
            }
            set {
                if ((object.ReferenceEquals(this.ORIGINAL_FILEField, value) != true)) {
                    this.ORIGINAL_FILEField = value;
                    this.RaisePropertyChanged("ORIGINAL_FILE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PROJECT_NO {
            get {
                return this.PROJECT_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.PROJECT_NOField, value) != true)) {
                    this.PROJECT_NOField = value;
                    this.RaisePropertyChanged("PROJECT_NO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RESULT {
            get {
                return this.RESULTField;
            }
            set {
                if ((object.ReferenceEquals(this.RESULTField, value) != true)) {
                    this.RESULTField = value;
                    this.RaisePropertyChanged("RESULT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RESULT_FILE {
            get {
                return this.RESULT_FILEField;
            }
            set {
                if ((object.ReferenceEquals(this.RESULT_FILEField, value) != true)) {
                    this.RESULT_FILEField = value;
                    this.RaisePropertyChanged("RESULT_FILE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REVISION {
            get {
                return this.REVISIONField;
            }
            set {
                if ((object.ReferenceEquals(this.REVISIONField, value) != true)) {
                    this.REVISIONField = value;
                    this.RaisePropertyChanged("REVISION");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEMBER", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class MEMBER : CommonLib.IXLANO_API.EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string COMPANYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CREATE_DATETIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPARTMENTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMAIL_ADDRESSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ISLICENSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MODIFIED_DATETIMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PASSWORDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POSITIONField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CommonLib.IXLANO_API.SIGN_INFO[] SIGN_INFOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string COMPANY {
            get {
                return this.COMPANYField;
            }
            set {
                if ((object.ReferenceEquals(this.COMPANYField, value) != true)) {
                    this.COMPANYField = value;
                    this.RaisePropertyChanged("COMPANY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CREATE_DATETIME {
            get {
                return this.CREATE_DATETIMEField;
            }
            set {
                if ((this.CREATE_DATETIMEField.Equals(value) != true)) {
                    this.CREATE_DATETIMEField = value;
                    this.RaisePropertyChanged("CREATE_DATETIME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEPARTMENT {
            get {
                return this.DEPARTMENTField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPARTMENTField, value) != true)) {
                    this.DEPARTMENTField = value;
                    this.RaisePropertyChanged("DEPARTMENT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMAIL_ADDRESS {
            get {
                return this.EMAIL_ADDRESSField;
            }
            set {
                if ((object.ReferenceEquals(this.EMAIL_ADDRESSField, value) != true)) {
                    this.EMAIL_ADDRESSField = value;
                    this.RaisePropertyChanged("EMAIL_ADDRESS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ISLICENSE {
            get {
                return this.ISLICENSEField;
            }
            set {
                if ((this.ISLICENSEField.Equals(value) != true)) {
                    this.ISLICENSEField = value;
                    this.RaisePropertyChanged("ISLICENSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MODIFIED_DATETIME {
            get {
                return this.MODIFIED_DATETIMEField;
            }
            set {
                if ((this.MODIFIED_DATETIMEField.Equals(value) != true)) {
                    this.MODIFIED_DATETIMEField = value;
                    this.RaisePropertyChanged("MODIFIED_DATETIME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME {
            get {
                return this.NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.NAMEField, value) != true)) {
                    this.NAMEField = value;
                    this.RaisePropertyChanged("NAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PASSWORD {
            get {
                return this.PASSWORDField;
            }
            set {
                if ((object.ReferenceEquals(this.PASSWORDField, value) != true)) {
                    this.PASSWORDField = value;
                    this.RaisePropertyChanged("PASSWORD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POSITION {
            get {
                return this.POSITIONField;
            }
            set {
                if ((object.ReferenceEquals(this.POSITIONField, value) != true)) {
                    this.POSITIONField = value;
                    this.RaisePropertyChanged("POSITION");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CommonLib.IXLANO_API.SIGN_INFO[] SIGN_INFO {
            get {
                return this.SIGN_INFOField;
            }
            set {
                if ((object.ReferenceEquals(this.SIGN_INFOField, value) != true)) {
                    this.SIGN_INFOField = value;
                    this.RaisePropertyChanged("SIGN_INFO");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SIGN_INFO", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class SIGN_INFO : CommonLib.IXLANO_API.EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CREATE_DATEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CommonLib.IXLANO_API.MEMBER MEMBERField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CommonLib.IXLANO_API.EntityReferenceOfMEMBERitJtO6kG MEMBERReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MEMBER_USER_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MODIFY_DATEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SIGN_STRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CREATE_DATE {
            get {
                return this.CREATE_DATEField;
            }
            set {
                if ((this.CREATE_DATEField.Equals(value) != true)) {
                    this.CREATE_DATEField = value;
                    this.RaisePropertyChanged("CREATE_DATE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CommonLib.IXLANO_API.MEMBER MEMBER {
            get {
                return this.MEMBERField;
            }
            set {
                if ((object.ReferenceEquals(this.MEMBERField, value) != true)) {
                    this.MEMBERField = value;
                    this.RaisePropertyChanged("MEMBER");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CommonLib.IXLANO_API.EntityReferenceOfMEMBERitJtO6kG MEMBERReference {
            get {
                return this.MEMBERReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.MEMBERReferenceField, value) != true)) {
                    this.MEMBERReferenceField = value;
                    this.RaisePropertyChanged("MEMBERReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_USER_ID {
            get {
                return this.MEMBER_USER_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.MEMBER_USER_IDField, value) != true)) {
                    this.MEMBER_USER_IDField = value;
                    this.RaisePropertyChanged("MEMBER_USER_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MODIFY_DATE {
            get {
                return this.MODIFY_DATEField;
            }
            set {
                if ((this.MODIFY_DATEField.Equals(value) != true)) {
                    this.MODIFY_DATEField = value;
                    this.RaisePropertyChanged("MODIFY_DATE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SIGN_STR {
            get {
                return this.SIGN_STRField;
            }
            set {
                if ((object.ReferenceEquals(this.SIGN_STRField, value) != true)) {
                    this.SIGN_STRField = value;
                    this.RaisePropertyChanged("SIGN_STR");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MARKUP_DATA_GROUP", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class MARKUP_DATA_GROUP : CommonLib.IXLANO_API.EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int STATEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYMBOL_IDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int STATE {
            get {
                return this.STATEField;
            }
            set {
                if ((this.STATEField.Equals(value) != true)) {
                    this.STATEField = value;
                    this.RaisePropertyChanged("STATE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYMBOL_ID {
            get {
                return this.SYMBOL_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.SYMBOL_IDField, value) != true)) {
                    this.SYMBOL_IDField = value;
                    this.RaisePropertyChanged("SYMBOL_ID");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SYMBOL_PRIVATE", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class SYMBOL_PRIVATE : CommonLib.IXLANO_API.EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DATAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IMAGE_URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MEMBER_USER_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAMEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DATA {
            get {
                return this.DATAField;
            }
            set {
                if ((object.ReferenceEquals(this.DATAField, value) != true)) {
                    this.DATAField = value;
                    this.RaisePropertyChanged("DATA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMAGE_URL {
            get {
                return this.IMAGE_URLField;
            }
            set {
                if ((object.ReferenceEquals(this.IMAGE_URLField, value) != true)) {
                    this.IMAGE_URLField = value;
                    this.RaisePropertyChanged("IMAGE_URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_USER_ID {
            get {
                return this.MEMBER_USER_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.MEMBER_USER_IDField, value) != true)) {
                    this.MEMBER_USER_IDField = value;
                    this.RaisePropertyChanged("MEMBER_USER_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME {
            get {
                return this.NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.NAMEField, value) != true)) {
                    this.NAMEField = value;
                    this.RaisePropertyChanged("NAME");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SYMBOL_PUBLIC", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    public class SYMBOL_PUBLIC : CommonLib.IXLANO_API.EntityObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DATAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPARTMENTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IMAGE_URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAMEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DATA {
            get {
                return this.DATAField;
            }
            set {
                if ((object.ReferenceEquals(this.DATAField, value) != true)) {
                    this.DATAField = value;
                    this.RaisePropertyChanged("DATA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEPARTMENT {
            get {
                return this.DEPARTMENTField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPARTMENTField, value) != true)) {
                    this.DEPARTMENTField = value;
                    this.RaisePropertyChanged("DEPARTMENT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IMAGE_URL {
            get {
                return this.IMAGE_URLField;
            }
            set {
                if ((object.ReferenceEquals(this.IMAGE_URLField, value) != true)) {
                    this.IMAGE_URLField = value;
                    this.RaisePropertyChanged("IMAGE_URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME {
            get {
                return this.NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.NAMEField, value) != true)) {
                    this.NAMEField = value;
                    this.RaisePropertyChanged("NAME");
                }
            }
        }
    }
}
