<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DefaultU.aspx.cs" Inherits="BingMapProjectBetaVersion.Default" %>
<%@ Register TagPrefix="uc" TagName="huongdan" Src="~/Tabhuongdan.ascx" %>
<%@ Register TagPrefix="uc" TagName="lienhe" Src="~/Tablienhe.ascx" %>
<%@ Register TagPrefix="uc" TagName="didong" Src="~/Tabdidong.ascx" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Bản đồ</title>
    <script type="text/javascript" src="<%= System.Configuration.ConfigurationManager.AppSettings["MapsApiScript"] %>"></script>
    <%= Script() %>
</head>
<body>
    <form id="form1" runat="server">
        <% pn_tabmenutt.Visible = pn_tabmenutd_hover.Visible = pnFootertd.Visible = "td".Equals(Session["MenuTab"]);
           pn_tabmenutt_hover.Visible = pn_tabmenutd.Visible = !pnFootertd.Visible;
           tabhuongdan.Visible = "huongdan".Equals(Session["LeftMenu"]);
           tablienhe.Visible = "lienhe".Equals(Session["LeftMenu"]);
           tabdidong.Visible = "didong".Equals(Session["LeftMenu"]); %>
        <asp:Panel ID="pn_tabmenutt" runat="server"><asp:ImageButton ID="tt" runat="server" AlternateText="Thông tin" OnClick="tt_Click" /></asp:Panel>
        <asp:Panel ID="pn_tabmenutt_hover" runat="server"><asp:ImageButton ID="tt_hover" runat="server" AlternateText="Thông tin" /></asp:Panel>
        <asp:Panel ID="pn_tabmenutd" runat="server"><asp:ImageButton ID="td" runat="server" AlternateText="Tìm đường" OnClick="td_Click" /></asp:Panel>
        <asp:Panel ID="pn_tabmenutd_hover" runat="server"><asp:ImageButton ID="td_hover" runat="server" AlternateText="Tìm đường" /></asp:Panel>
        <asp:Panel ID="pnLeftMenu" runat="server">
            <asp:Panel ID="pnLeftMenu2" runat="server">
                <asp:LinkButton ID="lbtnDuongDi2" runat="server" OnClick="duongdi_Click">Đường đi</asp:LinkButton><br />
                <asp:LinkButton ID="lbtnDiDong2" runat="server" OnClick="didong_Click">Di động</asp:LinkButton><br />
                <asp:LinkButton ID="lbtnHuongDan2" runat="server" OnClick="huongdan_Click">Hướng dẫn</asp:LinkButton><br />
                <asp:LinkButton ID="lbtnLienHe2" runat="server" OnClick="lienhe_Click">Liên hệ</asp:LinkButton>
            </asp:Panel>
            <uc:huongdan ID="tabhuongdan" runat="server" />
            <uc:lienhe ID="tablienhe" runat="server" />
            <uc:didong ID="tabdidong" runat="server" />
        </asp:Panel>
        <asp:ImageButton ID="lookup" runat="server" AlternateText="Tra cứu" OnClick="LookUp_Click" />
        <div id="mapDiv" style="width: 700px; height: 500px"></div>
        <asp:Panel ID="pnFootertd" runat="server">Tìm đường: nhấp vào bản đồ để đánh dấu các điểm.</asp:Panel>
    </form>
</body>
</html>
