namespace CommonLib.IXLANO_API {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarkupItem", Namespace="http://schemas.datacontract.org/2004/07/IKCOM")]
    [System.SerializableAttribute()]
    public class MarkupItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Data_TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long Group_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParsingMemoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Symbol_IDField;
        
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
        public long Group_ID {
            get {
                return this.Group_IDField;
            }
            set {
                if ((this.Group_IDField.Equals(value) != true)) {
                    this.Group_IDField = value;
                    this.RaisePropertyChanged("Group_ID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol_ID {
            get {
                return this.Symbol_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.Symbol_IDField, value) != true)) {
                    this.Symbol_IDField = value;
                    this.RaisePropertyChanged("Symbol_ID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Rect", Namespace="http://schemas.datacontract.org/2004/07/System.Windows")]
    [System.SerializableAttribute()]
    public struct Rect : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double _heightField;
        
        private double _widthField;
        
        private double _xField;
        
        private double _yField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double _height {
            get {
                return this._heightField;
            }
            set {
                if ((this._heightField.Equals(value) != true)) {
                    this._heightField = value;
                    this.RaisePropertyChanged("_height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double _width {
            get {
                return this._widthField;
            }
            set {
                if ((this._widthField.Equals(value) != true)) {
                    this._widthField = value;
                    this.RaisePropertyChanged("_width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double _x {
            get {
                return this._xField;
            }
            set {
                if ((this._xField.Equals(value) != true)) {
                    this._xField = value;
                    this.RaisePropertyChanged("_x");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double _y {
            get {
                return this._yField;
            }
            set {
                if ((this._yField.Equals(value) != true)) {
                    this._yField = value;
                    this.RaisePropertyChanged("_y");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace CommonLib.IXLANO_API {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute()]
        public class ServiceDeepViewClient : System.ServiceModel.ClientBase<ServiceDeepView>, ServiceDeepView {
            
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
            
            public FAVORITE_DOC[] GetFavoriteVP(string PrjNo, string userID, string sharepointItemID) {
                return base.Channel.GetFavoriteVP(PrjNo, userID, sharepointItemID);
            }
            
            public bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description) {
                return base.Channel.EditFavoriteVP(prjNo, userID, docID, state, description);
            }
            
            public bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID) {
                return base.Channel.DelFavoriteVP(prjNo, userID, SavePageNo, docID);
            }
            
            public Rect[] GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress) {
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
            
            public VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId) {
                return base.Channel.GetVPRevisionFirstOrDefault(ProjectNo, DocumentId);
            }
            
            public DOCINFO GetDocInfo(BELRATO_BasicParam param) {
                return base.Channel.GetDocInfo(param);
            }
            
            public bool GetCheckSystemAdmin(string UserID) {
                return base.Channel.GetCheckSystemAdmin(UserID);
            }
            
            public DOCUMENT_ITEM GetDocumentItemInfo(BELRATO_BasicParam param) {
                return base.Channel.GetDocumentItemInfo(param);
            }
            
            public MarkupInfoItem[] GetMarkupInfoItems(string ProjectNo, string DocInfoId) {
                return base.Channel.GetMarkupInfoItems(ProjectNo, DocInfoId);
            }
            
            public MarkupInfoItem[] GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser) {
                return base.Channel.GetSyncMarkupInfoItems(ProjectNo, DocInfoId, currentUser);
            }
            
            public MEMBER[] GetUserData(string ProjectNo, string UserID) {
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
            
            public bool SaveMarkupData(MarkupInfoItem UserState, string project_no, string doc_id, string user_id, MARKUP_DATA[] mlmarkup_data) {
                return base.Channel.SaveMarkupData(UserState, project_no, doc_id, user_id, mlmarkup_data);
            }
            
            public long AddMarkupDataGroup(MARKUP_DATA_GROUP mARKUP_DATA_GROUP, string ProjectNo) {
                return base.Channel.AddMarkupDataGroup(mARKUP_DATA_GROUP, ProjectNo);
            }
            
            public bool UpdateMarkupDataGroup(long Group_ID, string ProjectNo) {
                return base.Channel.UpdateMarkupDataGroup(Group_ID, ProjectNo);
            }
            
            public bool UpdateMarkupData(string CommentID, long Group_ID, string ProjectNo) {
                return base.Channel.UpdateMarkupData(CommentID, Group_ID, ProjectNo);
            }
            
            public bool SaveSymbol(SYMBOL_PRIVATE symbol_private) {
                return base.Channel.SaveSymbol(symbol_private);
            }
            
            public bool AddPublicSymbol(SYMBOL_PUBLIC symbol) {
                return base.Channel.AddPublicSymbol(symbol);
            }
            
            public bool DeleteSymbol(string symbol_id, int type) {
                return base.Channel.DeleteSymbol(symbol_id, type);
            }
            
            public bool RenameSymbol(string symbol_id, string name, int type) {
                return base.Channel.RenameSymbol(symbol_id, name, type);
            }
            
            public bool AddCheckListHistory(string project_no, CHECK_LIST_HISTORY Check_History) {
                return base.Channel.AddCheckListHistory(project_no, Check_History);
            }
            
            public bool SaveCheckListHistory(string project_no, string rev, CHECK_LIST_HISTORY Check_History) {
                return base.Channel.SaveCheckListHistory(project_no, rev, Check_History);
            }
            
            public bool SaveCheckList(string project_no, string _id, CHECK_LIST Check_value) {
                return base.Channel.SaveCheckList(project_no, _id, Check_value);
            }
            
            public bool AddCheckList(string project_no, CHECK_LIST Check_value) {
                return base.Channel.AddCheckList(project_no, Check_value);
            }
            
            public CHECK_LIST GetCheckList(string project_no, string _id) {
                return base.Channel.GetCheckList(project_no, _id);
            }
            
            public CHECK_LIST[] GetUserCheckList(string project_no, string user_id, string doc_no) {
                return base.Channel.GetUserCheckList(project_no, user_id, doc_no);
            }
            
            public CHECK_LIST_HISTORY[] GetCheckListHistory(string project_no, string _id) {
                return base.Channel.GetCheckListHistory(project_no, _id);
            }
            
            public CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev) {
                return base.Channel.GetCheckListHistoryFirstOrDefault(project_no, checklist_id, rev);
            }
            
            public bool SavePageAngle(string project_no, DOCPAGE[] _mldocpage) {
                return base.Channel.SavePageAngle(project_no, _mldocpage);
            }
            
            public MARKUP_INFO GetMarkupInfo(string project_no, string _id) {
                return base.Channel.GetMarkupInfo(project_no, _id);
            }
            
            public string[] GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo) {
                return base.Channel.GetMarkupDataListperPage(project_no, _markupinfoid, _pageNo);
            }
            
            public bool AddMarkupInfo(string project_no, MARKUP_INFO value) {
                return base.Channel.AddMarkupInfo(project_no, value);
            }
            
            public bool AddMarkupInfoVersion(string project_no, MARKUP_INFO_VERSION value) {
                return base.Channel.AddMarkupInfoVersion(project_no, value);
            }
            
            public bool AddMarkupData(string project_no, MARKUP_DATA value) {
                return base.Channel.AddMarkupData(project_no, value);
            }
            
            public bool AvoidMarkupInfo(string project_no, string _doc_id) {
                return base.Channel.AvoidMarkupInfo(project_no, _doc_id);
            }
            
            public bool SaveMarkupInfo(string project_no, string _id, MARKUP_INFO value) {
                return base.Channel.SaveMarkupInfo(project_no, _id, value);
            }
            
            public MARKUP_DATA[] GetMarkupDataList(string project_no, string _versionid) {
                return base.Channel.GetMarkupDataList(project_no, _versionid);
            }
            
            public bool Consolidate(string project_no, string _user_id, string _doc_id, MarkupInfoItem[] markupInfoItems) {
                return base.Channel.Consolidate(project_no, _user_id, _doc_id, markupInfoItems);
            }
            
            public FinalPDFResult ConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, MarkupInfoItem[] markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID) {
                return base.Channel.ConsolidateMergedPDF(project_no, _user_id, _doc_id, markupInfoItems, ProjectNo, DocInfoID, CreateUserID);
            }
            
            public bool TeamConsolidate(string project_no, string _user_id, string _doc_id, MarkupInfoItem[] markupInfoItems) {
                return base.Channel.TeamConsolidate(project_no, _user_id, _doc_id, markupInfoItems);
            }
            
            public MEMBER GetMember(string project_no, string user_id) {
                return base.Channel.GetMember(project_no, user_id);
            }
            
            public SYMBOL_PRIVATE[] GetSymbolList(string user_id) {
                return base.Channel.GetSymbolList(user_id);
            }
            
            public string[] GetPublicSymbolDeptList() {
                return base.Channel.GetPublicSymbolDeptList();
            }
            
            public SYMBOL_PUBLIC[] GetPublicSymbolList(string dept) {
                return base.Channel.GetPublicSymbolList(dept);
            }
            
            public string GetSymbolData(string id, int type) {
                return base.Channel.GetSymbolData(id, type);
            }
            
            public string GetSymbolImageURL(string id, int type) {
                return base.Channel.GetSymbolImageURL(id, type);
            }
            
            public string GetSignData(string project_no, string user_id) {
                return base.Channel.GetSignData(project_no, user_id);
            }
            
            public string GetProjectName(string project_no) {
                return base.Channel.GetProjectName(project_no);
            }
            
            public DOCUMENT_ITEM[] GetPreRevSelect(string project_no, string doc_no, string current_rev) {
                return base.Channel.GetPreRevSelect(project_no, doc_no, current_rev);
            }
            
            public DOCINFO GetDocInfoOneSelect(string project_no, string doc_id) {
                return base.Channel.GetDocInfoOneSelect(project_no, doc_id);
            }
            
            public MarkupInfoItem[] GetPrintDocItemList(string project_no, string doc_id, MarkupInfoItem[] _markupInfoList) {
                return base.Channel.GetPrintDocItemList(project_no, doc_id, _markupInfoList);
            }
            
            public bool AddMessage(string project_no, TALK value) {
                return base.Channel.AddMessage(project_no, value);
            }
            
            public TALK[] GetMessage(string project_no, string doc_id) {
                return base.Channel.GetMessage(project_no, doc_id);
            }
            
            public DOCINFO FinalPDF_GetDocinfo(string project_no, string docinfo_id) {
                return base.Channel.FinalPDF_GetDocinfo(project_no, docinfo_id);
            }
            
            public DOCUMENT_ITEM FinalPDF_GetDocumentItem(string project_no, string document_id) {
                return base.Channel.FinalPDF_GetDocumentItem(project_no, document_id);
            }
            
            public MARKUP_DATA[] FinalPDF_GetMarkupdata(string project_no, string docinfo_id) {
                return base.Channel.FinalPDF_GetMarkupdata(project_no, docinfo_id);
            }
            
            public MARKUP_INFO FinalPDF_GetMarkupinfo(string project_no, string docinfo_id) {
                return base.Channel.FinalPDF_GetMarkupinfo(project_no, docinfo_id);
            }
            
            public FINAL_PDF[] FinalPDF_GetFinalPDFs(string final_id) {
                return base.Channel.FinalPDF_GetFinalPDFs(final_id);
            }
            
            public DOCPAGE[] FinalPDF_GetDocpage(string project_no, string docinfo_id) {
                return base.Channel.FinalPDF_GetDocpage(project_no, docinfo_id);
            }
            
            public bool FinalPDF_SetFinalPDFStatus(string final_id, FinalStatus status) {
                return base.Channel.FinalPDF_SetFinalPDFStatus(final_id, status);
            }
            
            public bool FinalPDF_SetCurrentPage(string final_id, int currentpage) {
                return base.Channel.FinalPDF_SetCurrentPage(final_id, currentpage);
            }
            
            public bool FinalPDF_SetError(string final_id, string msg) {
                return base.Channel.FinalPDF_SetError(final_id, msg);
            }
            
            public bool FinalPDF_SetFinalResultPath(string project_no, string document_id, string url) {
                return base.Channel.FinalPDF_SetFinalResultPath(project_no, document_id, url);
            }
            
            public MEMBER FinalPDF_GetCommentMember(string project_no, string markupdata_id) {
                return base.Channel.FinalPDF_GetCommentMember(project_no, markupdata_id);
            }
            
            public PROPERTIES[] FinalPDF_GetProperties(string project_no) {
                return base.Channel.FinalPDF_GetProperties(project_no);
            }
        }
}
