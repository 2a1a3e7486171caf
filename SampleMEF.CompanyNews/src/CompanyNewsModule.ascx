<%@ Control Language="C#" Inherits="SampleMEF.module3.CompanyNewsModule" LinePragmas="false" %>
<asp:GridView ID="CompanyNewsGrid" runat="server" AutoGenerateColumns="false" OnSelectedIndexChanged="CompanyNewsGrid_SelectedIndexChanged">
    <Columns>
        <asp:BoundField DataField="newsId" HeaderText="newsId" />
        <asp:BoundField DataField="News" HeaderText="News" />
        <asp:BoundField DataField="DateTime" HeaderText="DateTime" />
    </Columns>
</asp:GridView>
