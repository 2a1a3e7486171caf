/*
 * Lets ASP.NET read files that are stored as resources embedded in assemblies: the virtual path
 * names the assembly and the resource, and only paths that resolve to an existing resource are
 * answered here.
 */
using System;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Hosting;

namespace SampleMEF.Contract
{
    /// <summary>
    /// Serves the "~/Modules/<asm>,<resource>" paths that BaseModule.LoadModules builds from the
    /// resource embedded in assembly <asm>; every other path goes to the previous provider.
    /// </summary>
    public class ModuleVirtualPathProvider : VirtualPathProvider
    {
        const string Prefix = "~/Modules/";

        /// <summary>
        /// Returns null, so the caller falls back, when the app-relative path lacks the prefix or a
        /// comma, when the assembly can't be loaded, or when it has no such resource; e.g.
        /// "~/Modules/Foo,Foo.A.cshtml" loads assembly Foo and opens Foo.A.cshtml, and the split
        /// limit of 2 keeps later commas in the resource name.
        /// </summary>
        static Stream OpenModule(string virtualPath)
        {
            string path = VirtualPathUtility.ToAppRelative(virtualPath);
            if (!path.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase))
                return null;
            string[] parts = path.Substring(Prefix.Length).Split(new[] { ',' }, 2);
            if (parts.Length < 2)
                return null;
            try
            {
                return Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]);
            }
            catch (IOException)
            {
                // No assembly of that name in bin/.
                return null;
            }
        }

        public override bool FileExists(string virtualPath)
        {
            // The stream is opened only to test that the resource exists and is disposed at once;
            // ModuleFile reopens it on each Open, and that caller owns it.
            using (Stream stream = OpenModule(virtualPath))
                return stream != null || Previous.FileExists(virtualPath);
        }

        public override VirtualFile GetFile(string virtualPath)
        {
            using (Stream stream = OpenModule(virtualPath))
                return stream != null ? new ModuleFile(virtualPath) : Previous.GetFile(virtualPath);
        }

        class ModuleFile : VirtualFile
        {
            public ModuleFile(string virtualPath) : base(virtualPath) { }

            public override Stream Open()
            {
                return OpenModule(VirtualPath);
            }
        }
    }
}
