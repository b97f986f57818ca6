#pragma warning disable 1591

namespace CommonLib.IXLANO_API {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="IXLANO_API.ServiceDeepView")]
    public interface ServiceDeepView {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSystemData", ReplyAction="urn:ServiceDeepView/GetSystemDataResponse")]
        CommonLib.IXLANO_API.BELRATO_SystemInfo GetSystemData();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetFavoriteVP", ReplyAction="urn:ServiceDeepView/GetFavoriteVPResponse")]
        CommonLib.IXLANO_API.FAVORITE_DOC[] GetFavoriteVP(string PrjNo, string userID, string sharepointItemID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/EditFavoriteVP", ReplyAction="urn:ServiceDeepView/EditFavoriteVPResponse")]
        bool EditFavoriteVP(string prjNo, string userID, string docID, int state, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/DelFavoriteVP", ReplyAction="urn:ServiceDeepView/DelFavoriteVPResponse")]
        bool DelFavoriteVP(string prjNo, string userID, int SavePageNo, string docID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCompareRect", ReplyAction="urn:ServiceDeepView/GetCompareRectResponse")]
        CommonLib.IXLANO_API.Rect[] GetCompareRect(string projectNo, string originDocItem_ID, string targetDocItem_ID, string originPageNo, string targetPageNo, string isInternalAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SetFinalPDF", ReplyAction="urn:ServiceDeepView/SetFinalPDFResponse")]
        CommonLib.IXLANO_API.FinalPDFResult SetFinalPDF(string ProjectNo, string DocInfoID, string MarkupInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetConversionState", ReplyAction="urn:ServiceDeepView/GetConversionStateResponse")]
        bool GetConversionState(CommonLib.IXLANO_API.BELRATO_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetVPRevisionHistory", ReplyAction="urn:ServiceDeepView/GetVPRevisionHistoryResponse")]
        CommonLib.IXLANO_API.VPRevision[] GetVPRevisionHistory(string ProjectNo, string vpNo, string DocumentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetVPRevisionFirstOrDefault", ReplyAction="urn:ServiceDeepView/GetVPRevisionFirstOrDefaultResponse")]
        CommonLib.IXLANO_API.VPRevision GetVPRevisionFirstOrDefault(string ProjectNo, string DocumentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDocInfo", ReplyAction="urn:ServiceDeepView/GetDocInfoResponse")]
        CommonLib.IXLANO_API.DOCINFO GetDocInfo(CommonLib.IXLANO_API.BELRATO_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckSystemAdmin", ReplyAction="urn:ServiceDeepView/GetCheckSystemAdminResponse")]
        bool GetCheckSystemAdmin(string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDocumentItemInfo", ReplyAction="urn:ServiceDeepView/GetDocumentItemInfoResponse")]
        CommonLib.IXLANO_API.DOCUMENT_ITEM GetDocumentItemInfo(CommonLib.IXLANO_API.BELRATO_BasicParam param);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupInfoItems", ReplyAction="urn:ServiceDeepView/GetMarkupInfoItemsResponse")]
        CommonLib.IXLANO_API.MarkupInfoItem[] GetMarkupInfoItems(string ProjectNo, string DocInfoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSyncMarkupInfoItems", ReplyAction="urn:ServiceDeepView/GetSyncMarkupInfoItemsResponse")]
        CommonLib.IXLANO_API.MarkupInfoItem[] GetSyncMarkupInfoItems(string ProjectNo, string DocInfoId, string currentUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetUserData", ReplyAction="urn:ServiceDeepView/GetUserDataResponse")]
        CommonLib.IXLANO_API.MEMBER[] GetUserData(string ProjectNo, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDeptData", ReplyAction="urn:ServiceDeepView/GetDeptDataResponse")]
        string[] GetDeptData(string UserDept);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/DeleteMarkup", ReplyAction="urn:ServiceDeepView/DeleteMarkupResponse")]
        bool DeleteMarkup(string ProjectNo, string MarkupInfoID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SetFavoriteVP", ReplyAction="urn:ServiceDeepView/SetFavoriteVPResponse")]
        bool SetFavoriteVP(string prjNo, string userID, string groupNo, string docNo, string rev, int SavePageNo, string documentItemID, string VPDescription, CommonLib.IXLANO_API.FAVORITE_FLAG flag);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveMarkupData", ReplyAction="urn:ServiceDeepView/SaveMarkupDataResponse")]
        bool SaveMarkupData(CommonLib.IXLANO_API.MarkupInfoItem UserState, string project_no, string doc_id, string user_id, CommonLib.IXLANO_API.MARKUP_DATA[] mlmarkup_data);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupDataGroup", ReplyAction="urn:ServiceDeepView/AddMarkupDataGroupResponse")]
        long AddMarkupDataGroup(CommonLib.IXLANO_API.MARKUP_DATA_GROUP mARKUP_DATA_GROUP, string ProjectNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/UpdateMarkupDataGroup", ReplyAction="urn:ServiceDeepView/UpdateMarkupDataGroupResponse")]
        bool UpdateMarkupDataGroup(long Group_ID, string ProjectNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/UpdateMarkupData", ReplyAction="urn:ServiceDeepView/UpdateMarkupDataResponse")]
        bool UpdateMarkupData(string CommentID, long Group_ID, string ProjectNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveSymbol", ReplyAction="urn:ServiceDeepView/SaveSymbolResponse")]
        bool SaveSymbol(CommonLib.IXLANO_API.SYMBOL_PRIVATE symbol_private);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddPublicSymbol", ReplyAction="urn:ServiceDeepView/AddPublicSymbolResponse")]
        bool AddPublicSymbol(CommonLib.IXLANO_API.SYMBOL_PUBLIC symbol);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/DeleteSymbol", ReplyAction="urn:ServiceDeepView/DeleteSymbolResponse")]
        bool DeleteSymbol(string symbol_id, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/RenameSymbol", ReplyAction="urn:ServiceDeepView/RenameSymbolResponse")]
        bool RenameSymbol(string symbol_id, string name, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddCheckListHistory", ReplyAction="urn:ServiceDeepView/AddCheckListHistoryResponse")]
        bool AddCheckListHistory(string project_no, CommonLib.IXLANO_API.CHECK_LIST_HISTORY Check_History);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveCheckListHistory", ReplyAction="urn:ServiceDeepView/SaveCheckListHistoryResponse")]
        bool SaveCheckListHistory(string project_no, string rev, CommonLib.IXLANO_API.CHECK_LIST_HISTORY Check_History);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveCheckList", ReplyAction="urn:ServiceDeepView/SaveCheckListResponse")]
        bool SaveCheckList(string project_no, string _id, CommonLib.IXLANO_API.CHECK_LIST Check_value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddCheckList", ReplyAction="urn:ServiceDeepView/AddCheckListResponse")]
        bool AddCheckList(string project_no, CommonLib.IXLANO_API.CHECK_LIST Check_value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckList", ReplyAction="urn:ServiceDeepView/GetCheckListResponse")]
        CommonLib.IXLANO_API.CHECK_LIST GetCheckList(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetUserCheckList", ReplyAction="urn:ServiceDeepView/GetUserCheckListResponse")]
        CommonLib.IXLANO_API.CHECK_LIST[] GetUserCheckList(string project_no, string user_id, string doc_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckListHistory", ReplyAction="urn:ServiceDeepView/GetCheckListHistoryResponse")]
        CommonLib.IXLANO_API.CHECK_LIST_HISTORY[] GetCheckListHistory(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetCheckListHistoryFirstOrDefault", ReplyAction="urn:ServiceDeepView/GetCheckListHistoryFirstOrDefaultResponse")]
        CommonLib.IXLANO_API.CHECK_LIST_HISTORY GetCheckListHistoryFirstOrDefault(string project_no, string checklist_id, string rev);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SavePageAngle", ReplyAction="urn:ServiceDeepView/SavePageAngleResponse")]
        bool SavePageAngle(string project_no, CommonLib.IXLANO_API.DOCPAGE[] _mldocpage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupInfo", ReplyAction="urn:ServiceDeepView/GetMarkupInfoResponse")]
        CommonLib.IXLANO_API.MARKUP_INFO GetMarkupInfo(string project_no, string _id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupDataListperPage", ReplyAction="urn:ServiceDeepView/GetMarkupDataListperPageResponse")]
        string[] GetMarkupDataListperPage(string project_no, string _markupinfoid, int _pageNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupInfo", ReplyAction="urn:ServiceDeepView/AddMarkupInfoResponse")]
        bool AddMarkupInfo(string project_no, CommonLib.IXLANO_API.MARKUP_INFO value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupInfoVersion", ReplyAction="urn:ServiceDeepView/AddMarkupInfoVersionResponse")]
        bool AddMarkupInfoVersion(string project_no, CommonLib.IXLANO_API.MARKUP_INFO_VERSION value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMarkupData", ReplyAction="urn:ServiceDeepView/AddMarkupDataResponse")]
        bool AddMarkupData(string project_no, CommonLib.IXLANO_API.MARKUP_DATA value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AvoidMarkupInfo", ReplyAction="urn:ServiceDeepView/AvoidMarkupInfoResponse")]
        bool AvoidMarkupInfo(string project_no, string _doc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/SaveMarkupInfo", ReplyAction="urn:ServiceDeepView/SaveMarkupInfoResponse")]
        bool SaveMarkupInfo(string project_no, string _id, CommonLib.IXLANO_API.MARKUP_INFO value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMarkupDataList", ReplyAction="urn:ServiceDeepView/GetMarkupDataListResponse")]
        CommonLib.IXLANO_API.MARKUP_DATA[] GetMarkupDataList(string project_no, string _versionid);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/Consolidate", ReplyAction="urn:ServiceDeepView/ConsolidateResponse")]
        bool Consolidate(string project_no, string _user_id, string _doc_id, CommonLib.IXLANO_API.MarkupInfoItem[] markupInfoItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/ConsolidateMergedPDF", ReplyAction="urn:ServiceDeepView/ConsolidateMergedPDFResponse")]
        CommonLib.IXLANO_API.FinalPDFResult ConsolidateMergedPDF(string project_no, string _user_id, string _doc_id, CommonLib.IXLANO_API.MarkupInfoItem[] markupInfoItems, string ProjectNo, string DocInfoID, string CreateUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/TeamConsolidate", ReplyAction="urn:ServiceDeepView/TeamConsolidateResponse")]
        bool TeamConsolidate(string project_no, string _user_id, string _doc_id, CommonLib.IXLANO_API.MarkupInfoItem[] markupInfoItems);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMember", ReplyAction="urn:ServiceDeepView/GetMemberResponse")]
        CommonLib.IXLANO_API.MEMBER GetMember(string project_no, string user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSymbolList", ReplyAction="urn:ServiceDeepView/GetSymbolListResponse")]
        CommonLib.IXLANO_API.SYMBOL_PRIVATE[] GetSymbolList(string user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetPublicSymbolDeptList", ReplyAction="urn:ServiceDeepView/GetPublicSymbolDeptListResponse")]
        string[] GetPublicSymbolDeptList();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetPublicSymbolList", ReplyAction="urn:ServiceDeepView/GetPublicSymbolListResponse")]
        CommonLib.IXLANO_API.SYMBOL_PUBLIC[] GetPublicSymbolList(string dept);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSymbolData", ReplyAction="urn:ServiceDeepView/GetSymbolDataResponse")]
        string GetSymbolData(string id, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSymbolImageURL", ReplyAction="urn:ServiceDeepView/GetSymbolImageURLResponse")]
        string GetSymbolImageURL(string id, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetSignData", ReplyAction="urn:ServiceDeepView/GetSignDataResponse")]
        string GetSignData(string project_no, string user_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetProjectName", ReplyAction="urn:ServiceDeepView/GetProjectNameResponse")]
        string GetProjectName(string project_no);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetPreRevSelect", ReplyAction="urn:ServiceDeepView/GetPreRevSelectResponse")]
        CommonLib.IXLANO_API.DOCUMENT_ITEM[] GetPreRevSelect(string project_no, string doc_no, string current_rev);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetDocInfoOneSelect", ReplyAction="urn:ServiceDeepView/GetDocInfoOneSelectResponse")]
        CommonLib.IXLANO_API.DOCINFO GetDocInfoOneSelect(string project_no, string doc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetPrintDocItemList", ReplyAction="urn:ServiceDeepView/GetPrintDocItemListResponse")]
        CommonLib.IXLANO_API.MarkupInfoItem[] GetPrintDocItemList(string project_no, string doc_id, CommonLib.IXLANO_API.MarkupInfoItem[] _markupInfoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/AddMessage", ReplyAction="urn:ServiceDeepView/AddMessageResponse")]
        bool AddMessage(string project_no, CommonLib.IXLANO_API.TALK value);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/GetMessage", ReplyAction="urn:ServiceDeepView/GetMessageResponse")]
        CommonLib.IXLANO_API.TALK[] GetMessage(string project_no, string doc_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetDocinfo", ReplyAction="urn:ServiceDeepView/FinalPDF_GetDocinfoResponse")]
        CommonLib.IXLANO_API.DOCINFO FinalPDF_GetDocinfo(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetDocumentItem", ReplyAction="urn:ServiceDeepView/FinalPDF_GetDocumentItemResponse")]
        CommonLib.IXLANO_API.DOCUMENT_ITEM FinalPDF_GetDocumentItem(string project_no, string document_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetMarkupdata", ReplyAction="urn:ServiceDeepView/FinalPDF_GetMarkupdataResponse")]
        CommonLib.IXLANO_API.MARKUP_DATA[] FinalPDF_GetMarkupdata(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetMarkupinfo", ReplyAction="urn:ServiceDeepView/FinalPDF_GetMarkupinfoResponse")]
        CommonLib.IXLANO_API.MARKUP_INFO FinalPDF_GetMarkupinfo(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetFinalPDFs", ReplyAction="urn:ServiceDeepView/FinalPDF_GetFinalPDFsResponse")]
        CommonLib.IXLANO_API.FINAL_PDF[] FinalPDF_GetFinalPDFs(string final_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetDocpage", ReplyAction="urn:ServiceDeepView/FinalPDF_GetDocpageResponse")]
        CommonLib.IXLANO_API.DOCPAGE[] FinalPDF_GetDocpage(string project_no, string docinfo_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_SetFinalPDFStatus", ReplyAction="urn:ServiceDeepView/FinalPDF_SetFinalPDFStatusResponse")]
        bool FinalPDF_SetFinalPDFStatus(string final_id, CommonLib.IXLANO_API.FinalStatus status);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_SetCurrentPage", ReplyAction="urn:ServiceDeepView/FinalPDF_SetCurrentPageResponse")]
        bool FinalPDF_SetCurrentPage(string final_id, int currentpage);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_SetError", ReplyAction="urn:ServiceDeepView/FinalPDF_SetErrorResponse")]
        bool FinalPDF_SetError(string final_id, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_SetFinalResultPath", ReplyAction="urn:ServiceDeepView/FinalPDF_SetFinalResultPathResponse")]
        bool FinalPDF_SetFinalResultPath(string project_no, string document_id, string url);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetCommentMember", ReplyAction="urn:ServiceDeepView/FinalPDF_GetCommentMemberResponse")]
        CommonLib.IXLANO_API.MEMBER FinalPDF_GetCommentMember(string project_no, string markupdata_id);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:ServiceDeepView/FinalPDF_GetProperties", ReplyAction="urn:ServiceDeepView/FinalPDF_GetPropertiesResponse")]
        CommonLib.IXLANO_API.PROPERTIES[] FinalPDF_GetProperties(string project_no);
    }
}

#pragma warning restore 1591
