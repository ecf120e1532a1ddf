<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<p>LorviRel 从数据库中列出用户，每页十个。</p>
</asp:Content>
