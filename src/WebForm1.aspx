<%@ Page Inherits="TestWebExportCTL.WebForm1" %>
<%@ Register TagPrefix="wx" Namespace="WebExpertCTL.Web.UI.Pagers" Assembly="WebExpertCTL" %>
<html>
<body>
	<form runat="server">
		<wx:NextBackPager id="NextBackPager1" runat="server" />
		<wx:FirstLastPager id="Firstlastpager1" runat="server" />
		<wx:PageNumbersPager id="PageNumbersPager1" runat="server" />
		<asp:DataGrid id="DataGrid1" runat="server" AllowPaging="True" PagerStyle-Visible="False" />
		<wx:NextBackPager id="NextBackPager2" runat="server" />
		<wx:FirstLastPager id="Firstlastpager2" runat="server" />
		<wx:DropDownListPager id="DropDownListPager1" runat="server" />
	</form>
</body>
</html>
