/*
 * Looks up a user's sign string in the CI database chosen by the project number.
 */
using DalroVan.Common;
using DalroVan.DataModel;
using System.Linq;
namespace MarkupToPDF.Common
{
    public class GetUserSign
    {
        /// <summary>
        /// 사용자ID로 sign정보를 검색한다.
        /// </summary>
        public string GetSign(string UserID, string ProjectNo)
        {
            string conn = ConnectStringBuilder.ProjectCIConnectString(ProjectNo).ToString();
            IQueryable<SIGN_INFO> sis;
            using (CIEntities ctx = new CIEntities(conn))
            {
                sis = ctx.SIGN_INFO.Where(sin => sin.MEMBER_USER_ID == UserID);
                // Both queries run before the context is disposed; no matching row returns null.
                return sis.Count() > 0 ? sis.First().SIGN_STR : null;
            }
        }

    }
}
