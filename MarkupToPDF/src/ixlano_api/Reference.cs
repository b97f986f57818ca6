namespace MarkupToPDF.ixlano_api {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarkupInfoItem", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [System.SerializableAttribute()]
    public partial class MarkupInfoItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarkupItem", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [System.SerializableAttribute()]
    public partial class MarkupItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Data_TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParsingMemoField;
        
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
        public string Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Data_Type {
            get {
                return this.Data_TypeField;
            }
            set {
                if ((this.Data_TypeField.Equals(value) != true)) {
                    this.Data_TypeField = value;
                    this.RaisePropertyChanged("Data_Type");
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
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParsingMemo {
            get {
                return this.ParsingMemoField;
            }
            set {
                if ((object.ReferenceEquals(this.ParsingMemoField, value) != true)) {
                    this.ParsingMemoField = value;
                    this.RaisePropertyChanged("ParsingMemo");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceDeepViewClient : System.ServiceModel.ClientBase<ServiceDeepView>, ServiceDeepView {
        
        public ServiceDeepViewClient() {
        }
        
        public ServiceDeepViewClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceDeepViewClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceDeepViewClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceDeepViewClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BELRATO_SystemInfo GetSystemData() {
            return base.Channel.GetSystemData();
        }
        
        public DalroVan.DataModel.FAVORITE_DOC[] GetFavoriteVP(string PrjNo, string userID, string sharepointItemID) {
            return base.Channel.GetFavoriteVP(PrjNo, userID, sharepointItemID);
        }
        
        public bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description) {
            return base.Channel.EditFavoriteVP(prjNo, userID, docID, state, description);
        }
        
        public bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID) {
            return base.Channel.DelFavoriteVP(prjNo, userID, SavePageNo, docID);
        }
        
        public System.Windows.Rect[] GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress) {
            return base.Channel.GetCompareRect(projectNo, originDocItem_ID, targetDocItem_ID, originPageNo, targetPageNo, isInternalAddress);
        }
        
        public FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID) {
            return base.Channel.SetFinalPDF(ProjectNo, DocInfoID, MarkupInfoID, CreateUserID);
        }
        
        public bool GetConversionState(BELRATO_BasicParam param) {
            return base.Channel.GetConversionState(param);
        }
        
        public VPRevision[] GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId) {
            return base.Channel.GetVPRevisionHistory(ProjectNo, vpNo, DocumentId);
        }
        
        public DalroVan.DataModel.DOCINFO GetDocInfo(BELRATO_BasicParam param) {
            return base.Channel.GetDocInfo(param);
        }

        public bool GetCheckSystemAdmin(string UserID) {
            return base.Channel.GetCheckSystemAdmin(UserID);
        }

        public DalroVan.DataModel.DOCUMENT_ITEM GetDocumentItemInfo(BELRATO_BasicParam param) {
            return base.Channel.GetDocumentItemInfo(param);
        }
        
        public MarkupInfoItem[] GetMarkupInfoItems(string ProjectNo, string DocInfoId) {
            return base.Channel.GetMarkupInfoItems(ProjectNo, DocInfoId);
        }
        
        public MarkupInfoItem[] GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser) {
            return base.Channel.GetSyncMarkupInfoItems(ProjectNo, DocInfoId, currentUser);
        }
        
        public DalroVan.DataModel.MEMBER[] GetUserData(string ProjectNo, string UserID) {
            return base.Channel.GetUserData(ProjectNo, UserID);
        }
        
        public string[] GetDeptData(string UserDept) {
            return base.Channel.GetDeptData(UserDept);
        }
        
        public bool DeleteMarkup(string ProjectNo, string MarkupInfoID) {
            return base.Channel.DeleteMarkup(ProjectNo, MarkupInfoID);
        }

        public bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, FAVORITE_FLAG flag) {
            return base.Channel.SetFavoriteVP(prjNo, userID, groupNo, docNo, rev, SavePageNo, documentItemID, VPDescription, flag);
        }

        public bool SaveMarkupData(MarkupInfoItem UserState, string project_no, string doc_id, string user_id, DalroVan.DataModel.MARKUP_DATA[] mlmarkup_data) {
            return base.Channel.SaveMarkupData(UserState, project_no, doc_id, user_id, mlmarkup_data);
        }
        
        public bool SaveSymbol(DalroVan.DataModel.SYMBOL_PRIVATE symbol_private) {
            return base.Channel.SaveSymbol(symbol_private);
        }
        
        public bool DeleteSymbol(string symbol_id) {
            return base.Channel.DeleteSymbol(symbol_id);
        }
        
        public bool RenameSymbol(string symbol_id, string name) {
            return base.Channel.RenameSymbol(symbol_id, name);
        }

        public bool AddCheckListHistory(string project_no, DalroVan.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.AddCheckListHistory(project_no, Check_History);
        }
        
        public bool SaveCheckListHistory(string project_no, string rev, DalroVan.DataModel.CHECK_LIST_HISTORY Check_History) {
            return base.Channel.SaveCheckListHistory(project_no, rev, Check_History);
        }
        
        public bool SaveCheckList(string project_no, string _id, DalroVan.DataModel.CHECK_LIST Check_value) {
            return base.Channel.SaveCheckList(project_no, _id, Check_value);
        }
        
        public bool AddCheckList(string project_no, DalroVan.DataModel.CHECK_LIST Check_value) {
            return base.Channel.AddCheckList(project_no, Check_value);
        }
        
        public DalroVan.DataModel.CHECK_LIST GetCheckList(string project_no, string _id) {
            return base.Channel.GetCheckList(project_no, _id);
        }
        
        public DalroVan.DataModel.CHECK_LIST_HISTORY[] GetCheckListHistory(string project_no, string _id) {
            return base.Channel.GetCheckListHistory(project_no, _id);
        }
        
        public bool SavePageAngle(string project_no, DalroVan.DataModel.DOCPAGE[] _mldocpage) {
            return base.Channel.SavePageAngle(project_no, _mldocpage);
        }
        
        public DalroVan.DataModel.MARKUP_INFO GetMarkupInfo(string project_no, string _id) {
            return base.Channel.GetMarkupInfo(project_no, _id);
        }
        
        public string[] GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo) {
            return base.Channel.GetMarkupDataListperPage(project_no, _markupinfoid, _pageNo);
        }
        
        public bool AddMarkupInfo(string project_no, DalroVan.DataModel.MARKUP_INFO value) {
            return base.Channel.AddMarkupInfo(project_no, value);
        }
        
        public bool AddMarkupInfoVersion(string project_no, DalroVan.DataModel.MARKUP_INFO_VERSION value) {
            return base.Channel.AddMarkupInfoVersion(project_no, value);
        }
        
        public bool AddMarkupData(string project_no, DalroVan.DataModel.MARKUP_DATA value) {
            return base.Channel.AddMarkupData(project_no, value);
        }
        
        public bool AvoidMarkupInfo(string project_no, string _doc_id) {
            return base.Channel.AvoidMarkupInfo(project_no, _doc_id);
        }
        
        public bool SaveMarkupInfo(string project_no, string _id, DalroVan.DataModel.MARKUP_INFO value) {
            return base.Channel.SaveMarkupInfo(project_no, _id, value);
        }
        
        public DalroVan.DataModel.MARKUP_DATA[] GetMarkupDataList(string project_no, string _versionid) {
            return base.Channel.GetMarkupDataList(project_no, _versionid);
        }
        
        public bool Consolidate(string project_no, string _user_id, string _doc_id, MarkupInfoItem[] markupInfoItems) {
            return base.Channel.Consolidate(project_no, _user_id, _doc_id, markupInfoItems);
        }
        
        public DalroVan.DataModel.MEMBER GetMember(string project_no, string user_id) {
            return base.Channel.GetMember(project_no, user_id);
        }
        
        public DalroVan.DataModel.SYMBOL_PRIVATE[] GetSymbolList(string user_id) {
            return base.Channel.GetSymbolList(user_id);
        }
        
        public string[] GetPublicSymbolDeptList() {
            return base.Channel.GetPublicSymbolDeptList();
        }
        
        public DalroVan.DataModel.SYMBOL_PUBLIC[] GetPublicSymbolList(string dept) {
            return base.Channel.GetPublicSymbolList(dept);
        }
        
        public string GetSymbolData(string id, int type) {
            return base.Channel.GetSymbolData(id, type);
        }
        
        public string GetSignData(string project_no, string user_id) {
            return base.Channel.GetSignData(project_no, user_id);
        }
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
