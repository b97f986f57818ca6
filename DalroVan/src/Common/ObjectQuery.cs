/*
 * Looks up members by ID through a parameterized Entity SQL query on the given ObjectContext,
 * copying the ID, NAME and DEPARTMENT columns of each row into a new MEMBER. Any failure is
 * rethrown wrapped in an Exception whose message names the method.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Objects;
using System.Linq;
using DalroVan.DataModel;

namespace DalroVan.Common
{
    public static class ObjectQuery
    {
        public static List<MEMBER> GetMemberQuery(ObjectContext context, string UserID)
        {
            List<MEMBER> lstmember = new List<MEMBER>();
            try
            {
                // The ID is passed as the userId parameter rather than pasted into the query text.
                string mySql = @"SELECT members.ID,members.NAME,members.DEPARTMENT FROM CIEntities.MEMBER as members where members.ID = @userId";
                ObjectParameter[] op = new ObjectParameter[]
                {
                    new ObjectParameter("userId", UserID)                 
                };

                ObjectQuery<DbDataRecord> members = context.CreateQuery<DbDataRecord>(mySql, op);
                // Count() runs the query, and the foreach runs it again; with no rows the list
                // comes back empty.
                if (members.Count() > 0)
                {
                    foreach (DbDataRecord record in members)
                    {
                        MEMBER memberRecord = new MEMBER();

                        // The ?. only skips a null value; a database NULL arrives as DBNull and
                        // becomes an empty string.
                        memberRecord.NAME = record["NAME"]?.ToString().Trim();
                        memberRecord.ID = record["ID"]?.ToString().Trim();
                        memberRecord.DEPARTMENT = record["DEPARTMENT"]?.ToString().Trim();

                        lstmember.Add(memberRecord);
                    }
                }
            }
            catch (Exception ex)
            {
                // The underlying error is kept as InnerException.
                throw new Exception("GetMember(System.Data.Objects.ObjectContext context, string UserID) ", ex);
            }
            return lstmember;
        }
    }
}
