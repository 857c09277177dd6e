using System.Data;
using Mono.Data.Sqlite;

namespace DORTATEC.Integration
{
    public class CrmMngDataAccess
    {
        /// <summary>
        /// The CRM rooms of a region, in the first table.
        /// </summary>
        public static DataSet GetRoomByRegionGuid(string regionGuid)
        {
            return SqliteHelper.Query("SELECT RoomGuid, RoomName, RegionGuid FROM CrmRoom WHERE RegionGuid = @RegionGuid ORDER BY RoomName",
                new SqliteParameter("@RegionGuid", regionGuid));
        }
    }
}
