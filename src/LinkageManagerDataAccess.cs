using System.Collections;
using System.Data;
using Mono.Data.Sqlite;

namespace DORTATEC.Integration
{
    public class LinkageManagerDataAccess
    {
        /// <summary>
        /// The guids of the devices linked to a device, in the order the links were made.
        /// </summary>
        public static ArrayList GetLinkageTargetGuidArray(string deviceGuid)
        {
            DataSet ds = SqliteHelper.Query("SELECT TargetGuid FROM Linkage WHERE SourceGuid = @SourceGuid ORDER BY LinkageId",
                new SqliteParameter("@SourceGuid", deviceGuid));
            ArrayList list = new ArrayList();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                list.Add(row["TargetGuid"].ToString());
            }
            return list;
        }
    }
}
