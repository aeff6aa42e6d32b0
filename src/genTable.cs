/*
 * Builds the HTML for one page of menu departments, showing each department's group and level ids
 * as names, then adds numbered page links and a total count. Links copy the current request's
 * query string with only page replaced, so a live HttpContext is needed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using ClsModel;

namespace ClsGenTable
{
    public class genTable
    {
        /// <summary>
        /// Rows per page; it also sets how many page links appear.
        /// </summary>
        private const int pageSize = 10;

        // txtLabel: 0 to 4 the headers, 5 Page, 6 Total, 7 No department found. Links keep the other query values.
        public string createMenuDeptTable(List<ClsMenuDeptModel> listMenuDept, List<ClsMenuGroupModel> listMenuGroup,
            List<ClsProductLevelModel> listProductLevel, List<string> txtLabel, int lang, int page)
        {
            if (listMenuDept.Count == 0)
            {
                return txtLabel[7];
            }
            string html = "<table><tr><th>" + string.Join("</th><th>", txtLabel.GetRange(0, 5)) + "</th></tr>";
            // Page 2 covers indexes 10 to 19; page 0 or below shows no rows, because the upper
            // bound page * 10 is then 0 or less.
            for (int i = Math.Max(page - 1, 0) * pageSize; i < page * pageSize && i < listMenuDept.Count; i++)
            {
                ClsMenuDeptModel dept = listMenuDept[i];
                // The row number counts across pages. A group or level id with no match gives
                // null, which Join writes as an empty cell.
                html += "<tr><td>" + string.Join("</td><td>", i + 1, dept.MenuDeptCode, dept.MenuDeptName,
                    listMenuGroup.Find(g => g.MenuGroupID == dept.MenuGroupID)?.MenuGroupName,
                    listProductLevel.Find(l => l.ProductLevelID == dept.ProductLevelID)?.ProductLevelName) + "</td></tr>";
            }
            html += "</table>" + txtLabel[5];
            NameValueCollection query = HttpUtility.ParseQueryString(HttpContext.Current.Request.Url.Query);
            // With 23 departments, links 1, 2 and 3 are made; p = 4 stops because 30 is not below
            // 23.
            for (int p = 1; (p - 1) * pageSize < listMenuDept.Count; p++)
            {
                query["page"] = p.ToString();
                html += " <a href=\"?" + query + "\">" + p + "</a>";
            }
            return html + "<br />" + txtLabel[6] + " " + listMenuDept.Count;
        }
    }
}
