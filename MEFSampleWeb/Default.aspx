<%@ Page Language="C#" %>
<%@ Import Namespace="System.ComponentModel.Composition.Hosting" %>
<%@ Import Namespace="SampleMEF.Contract" %>
<script runat="server">
    // The CompanyPortalPage step of CompanyApp: each module exported for it from bin/ is added,
    // new on each request, and loads its own controls from its Page_Load.
    protected void Page_Load(object sender, EventArgs e)
    {
        var container = new CompositionContainer(new DirectoryCatalog(HttpRuntime.BinDirectory));
        foreach (var module in container.GetExports<IModule, IModuleMetadata>())
            if (module.Metadata.StepName == "CompanyPortalPage" && module.Metadata.ApplicationName == "CompanyApp")
                Modules.Controls.Add((Control)module.Value);
    }
</script>
<html>
<head><title>Company portal</title></head>
<body>
    <form runat="server">
        <asp:PlaceHolder ID="Modules" runat="server" />
    </form>
</body>
</html>
