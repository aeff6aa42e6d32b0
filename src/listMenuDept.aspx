<%@ Page Language="C#" Inherits="MenuDeptSetting_listMenuDept" %>
<html><body><asp:Label ID="Label1" runat="server" /><div id="result" runat="server"></div></body></html>
