namespace MarkupToPDF.ixlano_api {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ixlano_api.ServiceDeepView")]
    public interface ServiceDeepView {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSystemData", ReplyAction="urn:ServiceDeepView/GetSystemDataResponse")]
        BELRATO_SystemInfo GetSystemData();

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetFavoriteVP", ReplyAction="urn:ServiceDeepView/GetFavoriteVPResponse")]
        DalroVan.DataModel.FAVORITE_DOC[] GetFavoriteVP(string PrjNo, string userID, string sharepointItemID);

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ServiceDeepView/EditFavoriteVP", ReplyAction = "urn:ServiceDeepView/EditFavoriteVPResponse")]
        bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/DelFavoriteVP", ReplyAction="urn:ServiceDeepView/DelFavoriteVPResponse")]
        bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCompareRect", ReplyAction="urn:ServiceDeepView/GetCompareRectResponse")]
        System.Windows.Rect[] GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SetFinalPDF", ReplyAction="urn:ServiceDeepView/SetFinalPDFResponse")]
        FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetConversionState", ReplyAction="urn:ServiceDeepView/GetConversionStateResponse")]
        bool GetConversionState(BELRATO_BasicParam param);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetVPRevisionHistory", ReplyAction="urn:ServiceDeepView/GetVPRevisionHistoryResponse")]
        VPRevision[] GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDocInfo", ReplyAction="urn:ServiceDeepView/GetDocInfoResponse")]
        DalroVan.DataModel.DOCINFO GetDocInfo(BELRATO_BasicParam param);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckSystemAdmin", ReplyAction="urn:ServiceDeepView/GetCheckSystemAdminResponse")]
        bool GetCheckSystemAdmin(string UserID);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDocumentItemInfo", ReplyAction="urn:ServiceDeepView/GetDocumentItemInfoResponse")]
        DalroVan.DataModel.DOCUMENT_ITEM GetDocumentItemInfo(BELRATO_BasicParam param);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupInfoItems", ReplyAction="urn:ServiceDeepView/GetMarkupInfoItemsResponse")]
        MarkupInfoItem[] GetMarkupInfoItems(string ProjectNo, string DocInfoId);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSyncMarkupInfoItems", ReplyAction="urn:ServiceDeepView/GetSyncMarkupInfoItemsResponse")]
        MarkupInfoItem[] GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetUserData", ReplyAction="urn:ServiceDeepView/GetUserDataResponse")]
        DalroVan.DataModel.MEMBER[] GetUserData(string ProjectNo, string UserID);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDeptData", ReplyAction="urn:ServiceDeepView/GetDeptDataResponse")]
        string[] GetDeptData(string UserDept);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/DeleteMarkup", ReplyAction="urn:ServiceDeepView/DeleteMarkupResponse")]
        bool DeleteMarkup(string ProjectNo, string MarkupInfoID);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SetFavoriteVP", ReplyAction="urn:ServiceDeepView/SetFavoriteVPResponse")]
        bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, FAVORITE_FLAG flag);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveMarkupData", ReplyAction="urn:ServiceDeepView/SaveMarkupDataResponse")]
        bool SaveMarkupData(MarkupInfoItem UserState, string project_no, string doc_id, string user_id, DalroVan.DataModel.MARKUP_DATA[] mlmarkup_data);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveSymbol", ReplyAction="urn:ServiceDeepView/SaveSymbolResponse")]
        bool SaveSymbol(DalroVan.DataModel.SYMBOL_PRIVATE symbol_private);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/DeleteSymbol", ReplyAction="urn:ServiceDeepView/DeleteSymbolResponse")]
        bool DeleteSymbol(string symbol_id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/RenameSymbol", ReplyAction="urn:ServiceDeepView/RenameSymbolResponse")]
        bool RenameSymbol(string symbol_id, string name);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddCheckListHistory", ReplyAction="urn:ServiceDeepView/AddCheckListHistoryResponse")]
        bool AddCheckListHistory(string project_no, DalroVan.DataModel.CHECK_LIST_HISTORY Check_History);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveCheckListHistory", ReplyAction="urn:ServiceDeepView/SaveCheckListHistoryResponse")]
        bool SaveCheckListHistory(string project_no, string rev, DalroVan.DataModel.CHECK_LIST_HISTORY Check_History);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveCheckList", ReplyAction="urn:ServiceDeepView/SaveCheckListResponse")]
        bool SaveCheckList(string project_no, string _id, DalroVan.DataModel.CHECK_LIST Check_value);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddCheckList", ReplyAction="urn:ServiceDeepView/AddCheckListResponse")]
        bool AddCheckList(string project_no, DalroVan.DataModel.CHECK_LIST Check_value);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckList", ReplyAction="urn:ServiceDeepView/GetCheckListResponse")]
        DalroVan.DataModel.CHECK_LIST GetCheckList(string project_no, string _id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckListHistory", ReplyAction="urn:ServiceDeepView/GetCheckListHistoryResponse")]
        DalroVan.DataModel.CHECK_LIST_HISTORY[] GetCheckListHistory(string project_no, string _id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SavePageAngle", ReplyAction="urn:ServiceDeepView/SavePageAngleResponse")]
        bool SavePageAngle(string project_no, DalroVan.DataModel.DOCPAGE[] _mldocpage);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupInfo", ReplyAction="urn:ServiceDeepView/GetMarkupInfoResponse")]
        DalroVan.DataModel.MARKUP_INFO GetMarkupInfo(string project_no, string _id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupDataListperPage", ReplyAction="urn:ServiceDeepView/GetMarkupDataListperPageResponse")]
        string[] GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupInfo", ReplyAction="urn:ServiceDeepView/AddMarkupInfoResponse")]
        bool AddMarkupInfo(string project_no, DalroVan.DataModel.MARKUP_INFO value);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupInfoVersion", ReplyAction="urn:ServiceDeepView/AddMarkupInfoVersionResponse")]
        bool AddMarkupInfoVersion(string project_no, DalroVan.DataModel.MARKUP_INFO_VERSION value);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupData", ReplyAction="urn:ServiceDeepView/AddMarkupDataResponse")]
        bool AddMarkupData(string project_no, DalroVan.DataModel.MARKUP_DATA value);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AvoidMarkupInfo", ReplyAction="urn:ServiceDeepView/AvoidMarkupInfoResponse")]
        bool AvoidMarkupInfo(string project_no, string _doc_id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveMarkupInfo", ReplyAction="urn:ServiceDeepView/SaveMarkupInfoResponse")]
        bool SaveMarkupInfo(string project_no, string _id, DalroVan.DataModel.MARKUP_INFO value);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupDataList", ReplyAction="urn:ServiceDeepView/GetMarkupDataListResponse")]
        DalroVan.DataModel.MARKUP_DATA[] GetMarkupDataList(string project_no, string _versionid);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/Consolidate", ReplyAction="urn:ServiceDeepView/ConsolidateResponse")]
        bool Consolidate(string project_no, string _user_id, string _doc_id, MarkupInfoItem[] markupInfoItems);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMember", ReplyAction="urn:ServiceDeepView/GetMemberResponse")]
        DalroVan.DataModel.MEMBER GetMember(string project_no, string user_id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSymbolList", ReplyAction="urn:ServiceDeepView/GetSymbolListResponse")]
        DalroVan.DataModel.SYMBOL_PRIVATE[] GetSymbolList(string user_id);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetPublicSymbolDeptList", ReplyAction="urn:ServiceDeepView/GetPublicSymbolDeptListResponse")]
        string[] GetPublicSymbolDeptList();

        [System.ServiceModel.OperationContractAttribute(Action = "urn:ServiceDeepView/GetPublicSymbolList", ReplyAction = "urn:ServiceDeepView/GetPublicSymbolListResponse")]
        DalroVan.DataModel.SYMBOL_PUBLIC[] GetPublicSymbolList(string dept);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSymbolData", ReplyAction="urn:ServiceDeepView/GetSymbolDataResponse")]
        string GetSymbolData(string id, int type);

        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSignData", ReplyAction="urn:ServiceDeepView/GetSignDataResponse")]
        string GetSignData(string project_no, string user_id);
    }
}
