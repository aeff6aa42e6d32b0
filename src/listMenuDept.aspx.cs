/*
 * Builds the HTML table of menu departments for this page and writes it into the result element.
 * Every load makes sure Session["LangID"] is set, opening the MySQL connection and loading
 * localized text into Label1 and txtLabel. Only on the first, non-postback request does it read
 * the filters from the query string, query departments, groups and product levels through services
 * that share db and conn, and pass them to genTable. connectDB and callLanguageXml must run before
 * createTableMenuDept, which depends on conn and txtLabel.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using POSMySQL.POSControl;
using ClsService;
using ClsModel;
using ClsGenTable;
using pRoMiSeLanguage;

public partial class MenuDeptSetting_listMenuDept : System.Web.UI.Page
{
    private CDBUtil db = new CDBUtil();
    /// <summary>
    /// Replaced by connectDB on every load; the services receive it together with db.
    /// </summary>
    private MySqlConnection conn = new MySqlConnection();
    private MenuDeptService menuDeptService = new MenuDeptService();
    private MenuGroupService menuGroupService = new MenuGroupService();
    private ProductLevelService productLevelService = new ProductLevelService();
    private genTable generate = new genTable();

    /// <summary>
    /// Filled positionally by callLanguageXml and passed as the label list to createMenuDeptTable.
    /// </summary>
    private List<string> txtLabel = new List<string>();

    protected void connectDB()
    {
        string DBServer;
        string DBName;
        DBServer = ConfigurationManager.AppSettings["DBServer"].ToString();
        DBName = ConfigurationManager.AppSettings["DBName"].ToString();
        conn = db.EstablishConnection(DBServer, DBName);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["LangID"] == null)
        { Session["LangID"] = 2; }
        if (Session["LangID"] != null)
        {
            int lang = Convert.ToInt32(Session["LangID"]);
            connectDB();
            callLanguageXml();
            // The table is generated only on the initial request, not on postbacks.
            if (!Page.IsPostBack)
            {
                result.InnerHtml = createTableMenuDept(lang);
            }
        }
    }

    protected string createTableMenuDept(int lang)
    {
        List<ClsMenuDeptModel> listMenuDept;
        List<ClsMenuGroupModel> listMenuGroup;
        List<ClsProductLevelModel> listProductLevel;
        // A missing parameter keeps its default, so ?groupId=3&page=2 gives groupID 3, pLevelID 0
        // and page 2. A non-numeric value makes Convert.ToInt32 throw.
        int pLevelID = 0, groupID = 0, page = 1;
        if (Request.QueryString.Get("productLevelId") != null)
        {
            pLevelID = Convert.ToInt32(Request.QueryString.Get("productLevelId"));
        }
        if (Request.QueryString.Get("groupId") != null)
        {
            groupID = Convert.ToInt32(Request.QueryString.Get("groupId"));
        }

        // The same groupID and pLevelID filter all three queries.
        listMenuDept = menuDeptService.getMenuDeptByGroupID(db,conn, groupID, pLevelID);
        listMenuGroup = menuGroupService.getMenuGroup(db,conn, groupID);
        listProductLevel = productLevelService.getProductLevel(db, conn, pLevelID);
        if (Request.QueryString.Get("page") != null)
        {
            page = Convert.ToInt32(Request.QueryString.Get("page"));
        }
        return generate.createMenuDeptTable(listMenuDept, listMenuGroup, listProductLevel, txtLabel, lang, page);
    }

    protected void callLanguageXml()
    {
        String file_Name;
        String path;
        Int32 lang = Convert.ToInt32(Session["LangID"]);
        file_Name = "Language05.xml";
        path = Request.PhysicalApplicationPath;
        // The file is read from the Resources folder under the application's physical root.
        path += "\\Resources\\";
        path += file_Name;
        List<Language_Data> LangValue;
        LangValue = pRoMiSeLanguage.pRoMiSeLanguage.ListLangInfo(40004, -1, -1, lang, path);
        Label1.Text = LangValue[0].Lang;
        // Fills txtLabel at indexes 0 to 7 from LangValue[1] to LangValue[8], so LangValue[0] goes
        // to Label1 and the rest shift down by one. ListLangInfo must return at least nine
        // entries or indexing throws.
        txtLabel.Insert(0, LangValue[1].Lang);
        txtLabel.Insert(1, LangValue[2].Lang);
        txtLabel.Insert(2, LangValue[3].Lang);
        txtLabel.Insert(3, LangValue[4].Lang);
        txtLabel.Insert(4, LangValue[5].Lang);
        txtLabel.Insert(5, LangValue[6].Lang);
        txtLabel.Insert(6, LangValue[7].Lang);
        txtLabel.Insert(7, LangValue[8].Lang);
    }

}
