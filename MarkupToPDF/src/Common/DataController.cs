/*
 * Fetches and updates the data the final PDF job needs by forwarding each call to the object
 * returned by WebServiceProxy.WebService(), which every method requests anew rather than keeping
 * it in a field. Read methods return members, signature images, document, page and markup records,
 * document items and project properties. Write methods record a final job's status, error text,
 * current page and result URL, and hand back the service's bool. Sequence results are turned into
 * lists with ToList. The disposal flag is the only instance state, so the methods can be called in
 * any order.
 */
using CommonLib;
using CommonLib.IXLANO_API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using XAMLtoPNG;
using System.Data.Common;
using DalroVan;

namespace MarkupToPDF.Common
{
    // DBへのアクセスはWebサービス経由で行う
    public class DataController : IDisposable
    {
        ///// <summary>
        ///// 署名ファイルの取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="user_id"></param>
        ///// <returns></returns>
        public byte[] GetUserSignData(string project_no, string user_id)
        {
            // This stays null only on paths that throw; a successful call always replaces it with
            // the decoded bytes, so the method never returns null.
            byte[] signData = null;
            try
            {
                string sign = WebServiceProxy.WebService().GetSignData(project_no, user_id);
                // The service sends the signature as Base64 text. A null string makes
                // FromBase64String throw ArgumentNullException, and malformed text makes it throw
                // FormatException; both reach the caller.
                signData = Convert.FromBase64String(sign);
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so the try block adds no
                // handling of its own.
                throw;
            }
            return signData;
        }

        ///// <summary>
        ///// メンバー情報を取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="user_id"></param>
        ///// <returns></returns>
        public MEMBER GetMemberInfo(string project_no, string user_id)
        {
            return WebServiceProxy.WebService().GetMember(project_no, user_id);
        }

        ///// <summary>
        ///// メンバー情報を取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="markupdata_id"></param>
        ///// <returns></returns>
        public MEMBER GetCommentMemberInfo(string project_no, string markupdata_id)
        {
            return WebServiceProxy.WebService().FinalPDF_GetCommentMember(project_no, markupdata_id);
        }

        ///// <summary>
        ///// 書類情報を取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="docinfo_id"></param>
        ///// <returns></returns>
        public DOCINFO GetDocInfo(string project_no, string docinfo_id)
        {
            return WebServiceProxy.WebService().FinalPDF_GetDocinfo(project_no, docinfo_id);
        }

        ///// <summary>
        ///// ペイジの取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="docinfo_id"></param>
        ///// <returns></returns>
        public List<DOCPAGE> GetDocpage(string project_no, string docinfo_id)
        {
            // ToList throws ArgumentNullException if the service returns null, so callers get a
            // list or an exception, never null. The same holds for GetMarkupData, GetFinalpdfs and
            // GetProperties.
            return WebServiceProxy.WebService().FinalPDF_GetDocpage(project_no, docinfo_id).ToList();
        }

        ///// <summary>
        ///// マークアップ情報の取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="docinfo_id"></param>
        ///// <returns></returns>
        public MARKUP_INFO GetMarkupInfo(string project_no, string docinfo_id)
        {
            return WebServiceProxy.WebService().FinalPDF_GetMarkupinfo(project_no, docinfo_id);
        }

        ///// <summary>
        ///// マークアップ情報リストの取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="docinfo_id"></param>
        ///// <returns></returns>
        public List<MARKUP_DATA> GetMarkupData(string project_no, string docinfo_id)
        {
            return WebServiceProxy.WebService().FinalPDF_GetMarkupdata(project_no, docinfo_id).ToList();
        }

        ///// <summary>
        ///// document_itemの取得
        ///// </summary>
        ///// <param name="project_no"></param>
        ///// <param name="document_id"></param>
        ///// <returns></returns>
        public DOCUMENT_ITEM GetDocumentItem(string project_no, string document_id)
        {
            return WebServiceProxy.WebService().FinalPDF_GetDocumentItem(project_no, document_id);
        }


        ///// <summary>
        ///// FinalPDFリストの取得
        ///// </summary>
        public List<FINAL_PDF> GetFinalpdfs(string final_id)
        {
            return WebServiceProxy.WebService().FinalPDF_GetFinalPDFs(final_id).ToList();
        }

        ///// <summary>
        ///// FinalPDFのステータスを設定
        ///// </summary>
        public bool SetFinalStatus(string final_id, FinalStatus finalStatus)
        {
            return WebServiceProxy.WebService().FinalPDF_SetFinalPDFStatus(final_id, finalStatus);
        }

        ///// <summary>
        ///// FinalPDFのエラーを設定
        ///// </summary>
        public bool SetFinalError(string final_id, string message)
        {
            return WebServiceProxy.WebService().FinalPDF_SetError(final_id, message);
        }

        ///// <summary>
        ///// FinalPDFの現在ページを設定
        ///// </summary>
        public bool SetFinalCurrentPage(string final_id, int current_page)
        {
            return WebServiceProxy.WebService().FinalPDF_SetCurrentPage(final_id, current_page);
        }

        ///// <summary>
        ///// FinalPDFの結果パスを設定
        ///// </summary>
        public bool SetFinalPDFUrl(string project_no, string document_id, string url)
        {
            // This setter is keyed by project and document, while the other setters take the final
            // job id.
            return WebServiceProxy.WebService().FinalPDF_SetFinalResultPath(project_no, document_id, url);
        }

        public List<PROPERTIES> GetProperties(string project_no)
        {
            return WebServiceProxy.WebService().FinalPDF_GetProperties(project_no).ToList();
        }

        #region IDisposable Support
        /// <summary>
        /// This flag lets Dispose(bool) take effect only once; later calls find it true and do
        /// nothing.
        /// </summary>
        private bool disposedValue = false; // 重複する呼び出しを検出するには

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The managed-resource branch is empty, so disposing only marks the object as
                // disposed and releases nothing.
                if (disposing)
                {
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
        #endregion

    }
}
