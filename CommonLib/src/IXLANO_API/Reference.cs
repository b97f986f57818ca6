namespace CommonLib.IXLANO_API {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BELRATO_SystemInfo", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [System.SerializableAttribute()]
    public class BELRATO_SystemInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HostNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HostPortField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STAMPField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HostName {
            get {
                return this.HostNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HostNameField, value) != true)) {
                    this.HostNameField = value;
                    this.RaisePropertyChanged("HostName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HostPort {
            get {
                return this.HostPortField;
            }
            set {
                if ((object.ReferenceEquals(this.HostPortField, value) != true)) {
                    this.HostPortField = value;
                    this.RaisePropertyChanged("HostPort");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notify {
            get {
                return this.NotifyField;
            }
            set {
                if ((object.ReferenceEquals(this.NotifyField, value) != true)) {
                    this.NotifyField = value;
                    this.RaisePropertyChanged("Notify");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STAMP {
            get {
                return this.STAMPField;
            }
            set {
                if ((object.ReferenceEquals(this.STAMPField, value) != true)) {
                    this.STAMPField = value;
                    this.RaisePropertyChanged("STAMP");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FAVORITE_DOC", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class FAVORITE_DOC : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CREATE_TIMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DESCRIPTIONField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_NOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FLAGField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GROUP_NOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MEMBER_USER_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PAGE_NOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROJECT_NOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REVISIONField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CREATE_TIME {
            get {
                return this.CREATE_TIMEField;
            }
            set {
                if ((this.CREATE_TIMEField.Equals(value) != true)) {
                    this.CREATE_TIMEField = value;
                    this.RaisePropertyChanged("CREATE_TIME");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCRIPTION {
            get {
                return this.DESCRIPTIONField;
            }
            set {
                if ((object.ReferenceEquals(this.DESCRIPTIONField, value) != true)) {
                    this.DESCRIPTIONField = value;
                    this.RaisePropertyChanged("DESCRIPTION");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FLAG {
            get {
                return this.FLAGField;
            }
            set {
                if ((this.FLAGField.Equals(value) != true)) {
                    this.FLAGField = value;
                    this.RaisePropertyChanged("FLAG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PAGE_NO {
            get {
                return this.PAGE_NOField;
            }
            set {
                if ((this.PAGE_NOField.Equals(value) != true)) {
                    this.PAGE_NOField = value;
                    this.RaisePropertyChanged("PAGE_NO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="StructuralObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(EntityObject))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DOCINFO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DOCPAGE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_INFO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_INFO_VERSION))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_DATA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DOCUMENT_ITEM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MEMBER))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(SIGN_INFO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_DATA_GROUP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(SYMBOL_PRIVATE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(SYMBOL_PUBLIC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CHECK_LIST_HISTORY))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CHECK_LIST))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(TALK))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(FINAL_PDF))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(PROPERTIES))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(FAVORITE_DOC))]
    [global::System.SerializableAttribute()]
    public class StructuralObject : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityObject", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DOCINFO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DOCPAGE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_INFO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_INFO_VERSION))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_DATA))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DOCUMENT_ITEM))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MEMBER))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(SIGN_INFO))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(MARKUP_DATA_GROUP))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(SYMBOL_PRIVATE))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(SYMBOL_PUBLIC))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CHECK_LIST_HISTORY))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(CHECK_LIST))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(TALK))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(FINAL_PDF))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(PROPERTIES))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(FAVORITE_DOC))]
    [global::System.SerializableAttribute()]
    public class EntityObject : StructuralObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityKey EntityKeyField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityKey EntityKey {
            get {
                return this.EntityKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityKeyField, value) != true)) {
                    this.EntityKeyField = value;
                    this.RaisePropertyChanged("EntityKey");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DOCINFO", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class DOCINFO : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DOCPAGE[] DOCPAGEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MARKUP_INFO[] MARKUP_INFOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ORIGINAL_FILEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PAGE_COUNTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROJECT_NOField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DOCPAGE[] DOCPAGE {
            get {
                return this.DOCPAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCPAGEField, value) != true)) {
                    this.DOCPAGEField = value;
                    this.RaisePropertyChanged("DOCPAGE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MARKUP_INFO[] MARKUP_INFO {
            get {
                return this.MARKUP_INFOField;
            }
            set {
                if ((object.ReferenceEquals(this.MARKUP_INFOField, value) != true)) {
                    this.MARKUP_INFOField = value;
                    this.RaisePropertyChanged("MARKUP_INFO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PAGE_COUNT {
            get {
                return this.PAGE_COUNTField;
            }
            set {
                if ((this.PAGE_COUNTField.Equals(value) != true)) {
                    this.PAGE_COUNTField = value;
                    this.RaisePropertyChanged("PAGE_COUNT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DOCPAGE", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class DOCPAGE : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DOCINFO DOCINFOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfDOCINFOitJtO6kG DOCINFOReferenceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCINFO_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PAGE_ANGLEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PAGE_HEIGHTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PAGE_NUMBERField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PAGE_WIDTHField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DOCINFO DOCINFO {
            get {
                return this.DOCINFOField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCINFOField, value) != true)) {
                    this.DOCINFOField = value;
                    this.RaisePropertyChanged("DOCINFO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfDOCINFOitJtO6kG DOCINFOReference {
            get {
                return this.DOCINFOReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCINFOReferenceField, value) != true)) {
                    this.DOCINFOReferenceField = value;
                    this.RaisePropertyChanged("DOCINFOReference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCINFO_ID {
            get {
                return this.DOCINFO_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCINFO_IDField, value) != true)) {
                    this.DOCINFO_IDField = value;
                    this.RaisePropertyChanged("DOCINFO_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PAGE_ANGLE {
            get {
                return this.PAGE_ANGLEField;
            }
            set {
                if ((this.PAGE_ANGLEField.Equals(value) != true)) {
                    this.PAGE_ANGLEField = value;
                    this.RaisePropertyChanged("PAGE_ANGLE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PAGE_HEIGHT {
            get {
                return this.PAGE_HEIGHTField;
            }
            set {
                if ((object.ReferenceEquals(this.PAGE_HEIGHTField, value) != true)) {
                    this.PAGE_HEIGHTField = value;
                    this.RaisePropertyChanged("PAGE_HEIGHT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PAGE_NUMBER {
            get {
                return this.PAGE_NUMBERField;
            }
            set {
                if ((this.PAGE_NUMBERField.Equals(value) != true)) {
                    this.PAGE_NUMBERField = value;
                    this.RaisePropertyChanged("PAGE_NUMBER");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PAGE_WIDTH {
            get {
                return this.PAGE_WIDTHField;
            }
            set {
                if ((object.ReferenceEquals(this.PAGE_WIDTHField, value) != true)) {
                    this.PAGE_WIDTHField = value;
                    this.RaisePropertyChanged("PAGE_WIDTH");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MARKUP_INFO", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class MARKUP_INFO : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AVOID_CONSOLIDATEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CONSOLIDATEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CREATE_TIMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DESCRIPTIONField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DOCINFO DOCINFOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private EntityReferenceOfDOCINFOitJtO6kG DOCINFOReferenceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCINFO_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private MARKUP_INFO_VERSION[] MARKUP_INFO_VERSIONField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PART_CONSOLIDATEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UPDATE_TIMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USER_IDField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AVOID_CONSOLIDATE {
            get {
                return this.AVOID_CONSOLIDATEField;
            }
            set {
                if ((this.AVOID_CONSOLIDATEField.Equals(value) != true)) {
                    this.AVOID_CONSOLIDATEField = value;
                    this.RaisePropertyChanged("AVOID_CONSOLIDATE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CONSOLIDATE {
            get {
                return this.CONSOLIDATEField;
            }
            set {
                if ((this.CONSOLIDATEField.Equals(value) != true)) {
                    this.CONSOLIDATEField = value;
                    this.RaisePropertyChanged("CONSOLIDATE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CREATE_TIME {
            get {
                return this.CREATE_TIMEField;
            }
            set {
                if ((this.CREATE_TIMEField.Equals(value) != true)) {
                    this.CREATE_TIMEField = value;
                    this.RaisePropertyChanged("CREATE_TIME");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DESCRIPTION {
            get {
                return this.DESCRIPTIONField;
            }
            set {
                if ((object.ReferenceEquals(this.DESCRIPTIONField, value) != true)) {
                    this.DESCRIPTIONField = value;
                    this.RaisePropertyChanged("DESCRIPTION");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DOCINFO DOCINFO {
            get {
                return this.DOCINFOField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCINFOField, value) != true)) {
                    this.DOCINFOField = value;
                    this.RaisePropertyChanged("DOCINFO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public EntityReferenceOfDOCINFOitJtO6kG DOCINFOReference {
            get {
                return this.DOCINFOReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCINFOReferenceField, value) != true)) {
                    this.DOCINFOReferenceField = value;
                    this.RaisePropertyChanged("DOCINFOReference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DOCINFO_ID {
            get {
                return this.DOCINFO_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.DOCINFO_IDField, value) != true)) {
                    this.DOCINFO_IDField = value;
                    this.RaisePropertyChanged("DOCINFO_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MARKUP_INFO_VERSION[] MARKUP_INFO_VERSION {
            get {
                return this.MARKUP_INFO_VERSIONField;
            }
            set {
                if ((object.ReferenceEquals(this.MARKUP_INFO_VERSIONField, value) != true)) {
                    this.MARKUP_INFO_VERSIONField = value;
                    this.RaisePropertyChanged("MARKUP_INFO_VERSION");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PART_CONSOLIDATE {
            get {
                return this.PART_CONSOLIDATEField;
            }
            set {
                if ((this.PART_CONSOLIDATEField.Equals(value) != true)) {
                    this.PART_CONSOLIDATEField = value;
                    this.RaisePropertyChanged("PART_CONSOLIDATE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UPDATE_TIME {
            get {
                return this.UPDATE_TIMEField;
            }
            set {
                if ((this.UPDATE_TIMEField.Equals(value) != true)) {
                    this.UPDATE_TIMEField = value;
                    this.RaisePropertyChanged("UPDATE_TIME");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string USER_ID {
            get {
                return this.USER_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.USER_IDField, value) != true)) {
                    this.USER_IDField = value;
                    this.RaisePropertyChanged("USER_ID");
                }
            }
        }
    }
}
