<%@ Page Title="用户列表" Language="C#" MasterPageFile="~/Site.Master" Inherits="LorviRel.LorvirelList" %>
<%@ Register TagPrefix="lr" Namespace="LorviRel.Common" Assembly="LorviRel" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<table>
<tr><th>Id</th><th>UserName</th></tr>
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<tr><td><%# Eval("Id") %></td><td><%# Eval("UserName") %></td></tr>
</ItemTemplate></asp:Repeater>
</table>
<lr:Pager ID="Pager1" runat="server" OnPageIndexChanging="Pager1_PageIndexChanging" />
</asp:Content>
