<%@ Control Language="C#" Inherits="SampleMEF.module2.CompanyPoliciesModule" LinePragmas="false" %>
<asp:GridView ID="CompanyPoliciesGrid" runat="server" AutoGenerateColumns="false">
    <Columns>
        <asp:BoundField DataField="PolicyId" HeaderText="PolicyId" />
        <asp:BoundField DataField="Policy" HeaderText="Policy" />
        <asp:BoundField DataField="StartDate" HeaderText="StartDate" />
        <asp:BoundField DataField="EndDate" HeaderText="EndDate" />
    </Columns>
</asp:GridView>
