namespace CommonLib.IXLANO_API {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarkupInfoItem", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [System.SerializableAttribute()]
    public class MarkupInfoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AvoidConsolidateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConsolidateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepatmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPreviewUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarkupInfoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarkupItem[] MarkupListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarkupVersionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PartConsolidateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UpdateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool userDeleteField;
        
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
        public int AvoidConsolidate {
            get {
                return this.AvoidConsolidateField;
            }
            set {
                if ((this.AvoidConsolidateField.Equals(value) != true)) {
                    this.AvoidConsolidateField = value;
                    this.RaisePropertyChanged("AvoidConsolidate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Consolidate {
            get {
                return this.ConsolidateField;
            }
            set {
                if ((this.ConsolidateField.Equals(value) != true)) {
                    this.ConsolidateField = value;
                    this.RaisePropertyChanged("Consolidate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateTime {
            get {
                return this.CreateTimeField;
            }
            set {
                if ((this.CreateTimeField.Equals(value) != true)) {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Depatment {
            get {
                return this.DepatmentField;
            }
            set {
                if ((object.ReferenceEquals(this.DepatmentField, value) != true)) {
                    this.DepatmentField = value;
                    this.RaisePropertyChanged("Depatment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayColor {
            get {
                return this.DisplayColorField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayColorField, value) != true)) {
                    this.DisplayColorField = value;
                    this.RaisePropertyChanged("DisplayColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPreviewUser {
            get {
                return this.IsPreviewUserField;
            }
            set {
                if ((this.IsPreviewUserField.Equals(value) != true)) {
                    this.IsPreviewUserField = value;
                    this.RaisePropertyChanged("IsPreviewUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarkupInfoID {
            get {
                return this.MarkupInfoIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MarkupInfoIDField, value) != true)) {
                    this.MarkupInfoIDField = value;
                    this.RaisePropertyChanged("MarkupInfoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarkupItem[] MarkupList {
            get {
                return this.MarkupListField;
            }
            set {
                if ((object.ReferenceEquals(this.MarkupListField, value) != true)) {
                    this.MarkupListField = value;
                    this.RaisePropertyChanged("MarkupList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarkupVersionID {
            get {
                return this.MarkupVersionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MarkupVersionIDField, value) != true)) {
                    this.MarkupVersionIDField = value;
                    this.RaisePropertyChanged("MarkupVersionID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageCount {
            get {
                return this.PageCountField;
            }
            set {
                if ((this.PageCountField.Equals(value) != true)) {
                    this.PageCountField = value;
                    this.RaisePropertyChanged("PageCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PartConsolidate {
            get {
                return this.PartConsolidateField;
            }
            set {
                if ((this.PartConsolidateField.Equals(value) != true)) {
                    this.PartConsolidateField = value;
                    this.RaisePropertyChanged("PartConsolidate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UpdateTime {
            get {
                return this.UpdateTimeField;
            }
            set {
                if ((this.UpdateTimeField.Equals(value) != true)) {
                    this.UpdateTimeField = value;
                    this.RaisePropertyChanged("UpdateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIDField, value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool userDelete {
            get {
                return this.userDeleteField;
            }
            set {
                if ((this.userDeleteField.Equals(value) != true)) {
                    this.userDeleteField = value;
                    this.RaisePropertyChanged("userDelete");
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FINAL_PDF", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class FINAL_PDF : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CREATE_DATETIMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CREATE_USER_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CURRENT_PAGEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCINFO_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> END_DATETIMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EXCEPTIONField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MARKUPINFO_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROJECT_NOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> START_DATETIMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int STATUSField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TOTAL_PAGEField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CREATE_DATETIME {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CREATE_USER_ID {
            get {
                return this.CREATE_USER_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.CREATE_USER_IDField, value) != true)) {
                    this.CREATE_USER_IDField = value;
                    this.RaisePropertyChanged("CREATE_USER_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CURRENT_PAGE {
            get {
                return this.CURRENT_PAGEField;
            }
            set {
                if ((this.CURRENT_PAGEField.Equals(value) != true)) {
                    this.CURRENT_PAGEField = value;
                    this.RaisePropertyChanged("CURRENT_PAGE");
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
        public System.Nullable<System.DateTime> END_DATETIME {
            get {
                return this.END_DATETIMEField;
            }
            set {
                if ((this.END_DATETIMEField.Equals(value) != true)) {
                    this.END_DATETIMEField = value;
                    this.RaisePropertyChanged("END_DATETIME");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EXCEPTION {
            get {
                return this.EXCEPTIONField;
            }
            set {
                if ((object.ReferenceEquals(this.EXCEPTIONField, value) != true)) {
                    this.EXCEPTIONField = value;
                    this.RaisePropertyChanged("EXCEPTION");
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
        public string MARKUPINFO_ID {
            get {
                return this.MARKUPINFO_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.MARKUPINFO_IDField, value) != true)) {
                    this.MARKUPINFO_IDField = value;
                    this.RaisePropertyChanged("MARKUPINFO_ID");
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
        public System.Nullable<System.DateTime> START_DATETIME {
            get {
                return this.START_DATETIMEField;
            }
            set {
                if ((this.START_DATETIMEField.Equals(value) != true)) {
                    this.START_DATETIMEField = value;
                    this.RaisePropertyChanged("START_DATETIME");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int STATUS {
            get {
                return this.STATUSField;
            }
            set {
                if ((this.STATUSField.Equals(value) != true)) {
                    this.STATUSField = value;
                    this.RaisePropertyChanged("STATUS");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TOTAL_PAGE {
            get {
                return this.TOTAL_PAGEField;
            }
            set {
                if ((this.TOTAL_PAGEField.Equals(value) != true)) {
                    this.TOTAL_PAGEField = value;
                    this.RaisePropertyChanged("TOTAL_PAGE");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PROPERTIES", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class PROPERTIES : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PROPERTYField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TYPEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VALUEField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PROPERTY {
            get {
                return this.PROPERTYField;
            }
            set {
                if ((object.ReferenceEquals(this.PROPERTYField, value) != true)) {
                    this.PROPERTYField = value;
                    this.RaisePropertyChanged("PROPERTY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TYPE {
            get {
                return this.TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.TYPEField, value) != true)) {
                    this.TYPEField = value;
                    this.RaisePropertyChanged("TYPE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VALUE {
            get {
                return this.VALUEField;
            }
            set {
                if ((object.ReferenceEquals(this.VALUEField, value) != true)) {
                    this.VALUEField = value;
                    this.RaisePropertyChanged("VALUE");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TALK", Namespace="http://schemas.datacontract.org/2004/07/DalroVan.DataModel", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class TALK : EntityObject {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ANGLEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DOCUMENT_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MEMBER_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MEMBER_NAMEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MSGSIDEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MSGTYPEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PAGENUMBERField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RECT_HEIGHTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RECT_WIDTHField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RECT_XField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RECT_YField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TEXTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TIMESTAMPField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ANGLE {
            get {
                return this.ANGLEField;
            }
            set {
                if ((this.ANGLEField.Equals(value) != true)) {
                    this.ANGLEField = value;
                    this.RaisePropertyChanged("ANGLE");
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
        public int ID {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_ID {
            get {
                return this.MEMBER_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.MEMBER_IDField, value) != true)) {
                    this.MEMBER_IDField = value;
                    this.RaisePropertyChanged("MEMBER_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMBER_NAME {
            get {
                return this.MEMBER_NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.MEMBER_NAMEField, value) != true)) {
                    this.MEMBER_NAMEField = value;
                    this.RaisePropertyChanged("MEMBER_NAME");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MSGSIDE {
            get {
                return this.MSGSIDEField;
            }
            set {
                if ((this.MSGSIDEField.Equals(value) != true)) {
                    this.MSGSIDEField = value;
                    this.RaisePropertyChanged("MSGSIDE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MSGTYPE {
            get {
                return this.MSGTYPEField;
            }
            set {
                if ((this.MSGTYPEField.Equals(value) != true)) {
                    this.MSGTYPEField = value;
                    this.RaisePropertyChanged("MSGTYPE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PAGENUMBER {
            get {
                return this.PAGENUMBERField;
            }
            set {
                if ((this.PAGENUMBERField.Equals(value) != true)) {
                    this.PAGENUMBERField = value;
                    this.RaisePropertyChanged("PAGENUMBER");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RECT_HEIGHT {
            get {
                return this.RECT_HEIGHTField;
            }
            set {
                if ((this.RECT_HEIGHTField.Equals(value) != true)) {
                    this.RECT_HEIGHTField = value;
                    this.RaisePropertyChanged("RECT_HEIGHT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RECT_WIDTH {
            get {
                return this.RECT_WIDTHField;
            }
            set {
                if ((this.RECT_WIDTHField.Equals(value) != true)) {
                    this.RECT_WIDTHField = value;
                    this.RaisePropertyChanged("RECT_WIDTH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RECT_X {
            get {
                return this.RECT_XField;
            }
            set {
                if ((this.RECT_XField.Equals(value) != true)) {
                    this.RECT_XField = value;
                    this.RaisePropertyChanged("RECT_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> RECT_Y {
            get {
                return this.RECT_YField;
            }
            set {
                if ((this.RECT_YField.Equals(value) != true)) {
                    this.RECT_YField = value;
                    this.RaisePropertyChanged("RECT_Y");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TEXT {
            get {
                return this.TEXTField;
            }
            set {
                if ((object.ReferenceEquals(this.TEXTField, value) != true)) {
                    this.TEXTField = value;
                    this.RaisePropertyChanged("TEXT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TIMESTAMP {
            get {
                return this.TIMESTAMPField;
            }
            set {
                if ((this.TIMESTAMPField.Equals(value) != true)) {
                    this.TIMESTAMPField = value;
                    this.RaisePropertyChanged("TIMESTAMP");
                }
            }
        }
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FinalPDFResult", Namespace="http://schemas.datacontract.org/2004/07/IFinalPDF")]
    [global::System.SerializableAttribute()]
    public class FinalPDFResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BELRATO_BasicParam", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [global::System.SerializableAttribute()]
    public class BELRATO_BasicParam : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VPRevision", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [global::System.SerializableAttribute()]
    public class VPRevision : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityKey", Namespace="http://schemas.datacontract.org/2004/07/System.Data", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class EntityKey : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RelatedEnd", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class RelatedEnd : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityReference", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class EntityReference : RelatedEnd {
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfDOCINFOitJtO6kG", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class EntityReferenceOfDOCINFOitJtO6kG : EntityReference {
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfMARKUP_INFOitJtO6kG", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class EntityReferenceOfMARKUP_INFOitJtO6kG : EntityReference {
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfMARKUP_INFO_VERSIONitJtO6kG", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class EntityReferenceOfMARKUP_INFO_VERSIONitJtO6kG : EntityReference {
    }
    
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EntityReferenceOfMEMBERitJtO6kG", Namespace="http://schemas.datacontract.org/2004/07/System.Data.Objects.DataClasses", IsReference=true)]
    [global::System.SerializableAttribute()]
    public class EntityReferenceOfMEMBERitJtO6kG : EntityReference {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FAVORITE_FLAG", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    public enum FAVORITE_FLAG : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ALL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TeamShare = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Personal = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinalStatus", Namespace="http://schemas.datacontract.org/2004/07/IFinalPDF")]
    public enum FinalStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Insert = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wait = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfStamp = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 5,
    }
}
