/*
 * Three services read the department, group and product level tables through CDBUtil.List, filter
 * them on optional ids and build ClsModel objects from each row by column position.
 */
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using ClsModel;

namespace ClsService
{
    // An id of 0 means any.
    public class MenuDeptService
    {
        public List<ClsMenuDeptModel> getMenuDeptByGroupID(CDBUtil db, MySqlConnection conn, int groupID, int pLevelID)
        {
            // A row is kept when the id is 0 or equals the column, so groupID 3 with pLevelID 0
            // returns group 3's departments at every level. Columns are read by position and cast,
            // so the cast throws if the table's column order or types differ, or a value is NULL.
            return db.List(conn, "SELECT * FROM menudept WHERE @0 IN (0, MenuGroupID) AND @1 IN (0, ProductLevelID) ORDER BY MenuDeptCode",
                row => new ClsMenuDeptModel { MenuDeptCode = (string)row[0], MenuDeptName = (string)row[1], MenuGroupID = (int)row[2], ProductLevelID = (int)row[3] },
                groupID, pLevelID);
        }
    }

    public class MenuGroupService
    {
        public List<ClsMenuGroupModel> getMenuGroup(CDBUtil db, MySqlConnection conn, int groupID)
        {
            // Uses the same id filter; column 0 must be the int id and column 1 the name.
            return db.List(conn, "SELECT * FROM menugroup WHERE @0 IN (0, MenuGroupID)",
                row => new ClsMenuGroupModel { MenuGroupID = (int)row[0], MenuGroupName = (string)row[1] }, groupID);
        }
    }

    public class ProductLevelService
    {
        public List<ClsProductLevelModel> getProductLevel(CDBUtil db, MySqlConnection conn, int pLevelID)
        {
            return db.List(conn, "SELECT * FROM productlevel WHERE @0 IN (0, ProductLevelID)",
                row => new ClsProductLevelModel { ProductLevelID = (int)row[0], ProductLevelName = (string)row[1] }, pLevelID);
        }
    }
}
