<%@ Control Language="C#" Inherits="MEFSampleWeb.CompanyEventsModule" LinePragmas="false" %>
<asp:DataGrid ID="CompanyEventsDataGrid" runat="server" AutoGenerateColumns="false">
    <Columns>
        <asp:BoundColumn DataField="EventId" HeaderText="EventId" />
        <asp:BoundColumn DataField="Event" HeaderText="Event" />
        <asp:BoundColumn DataField="DateTime" HeaderText="DateTime" />
    </Columns>
</asp:DataGrid>
