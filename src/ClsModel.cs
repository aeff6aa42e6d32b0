/*
 * Plain field holders for department, group and product level rows; a department points to its
 * group and level by id.
 */
namespace ClsModel
{
    public class ClsMenuDeptModel
    {
        public string MenuDeptCode, MenuDeptName;
        public int MenuGroupID, ProductLevelID;
    }

    public class ClsMenuGroupModel
    {
        public int MenuGroupID;
        public string MenuGroupName;
    }

    public class ClsProductLevelModel
    {
        public int ProductLevelID;
        public string ProductLevelName;
    }
}
