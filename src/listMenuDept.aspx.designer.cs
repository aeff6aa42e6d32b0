public partial class MenuDeptSetting_listMenuDept
{
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl result;
}
