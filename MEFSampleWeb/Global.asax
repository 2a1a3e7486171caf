<%@ Application Language="C#" %>
<script runat="server">
    void Application_Start(object sender, EventArgs e)
    {
        // Serves the module controls that BaseModule.LoadModules asks for from their assemblies.
        System.Web.Hosting.HostingEnvironment.RegisterVirtualPathProvider(new SampleMEF.Contract.ModuleVirtualPathProvider());
    }
</script>
