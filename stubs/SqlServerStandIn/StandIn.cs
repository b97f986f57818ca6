// Stand-in for SQL Server that runs EF4's SqlClient T-SQL on MariaDB (through MySql.Data).
// Install() points the System.Data.SqlClient provider at StandInFactory, serves Mono's
// System.Data.Entity the embedded resources it lacks, and teaches MySql.Data the utf8mb3 name.
// Main is the launcher: mono SqlServerStandIn.exe Program.exe [args] runs an unchanged exe with it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace SqlServerStandIn
{
    public static class StandIn
    {
        private static bool installed;
        private static readonly string Dir = Path.GetDirectoryName(typeof(StandIn).Assembly.Location);

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe Program.exe [args]");
                return 2;
            }
            string exe = Path.GetFullPath(args[0]);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(exe);
            setup.ConfigurationFile = exe + ".config";
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileName(exe), null, setup);
            Runner runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
            string[] rest = new string[args.Length - 1];
            Array.Copy(args, 1, rest, 0, rest.Length);
            return runner.Run(exe, rest);
        }

        public class Runner : MarshalByRefObject
        {
            public int Run(string exe, string[] args)
            {
                Install();
                return AppDomain.CurrentDomain.ExecuteAssembly(exe, args);
            }
        }

        /// <summary>Installs the stand-in in the current AppDomain; later calls do nothing.</summary>
        public static void Install()
        {
            lock (typeof(StandIn))
            {
                if (installed) return;
                AppDomain.CurrentDomain.AssemblyResolve += ResolveFromOwnFolder;
                AppDomain.CurrentDomain.ResourceResolve += ResolveResource;
                PointSqlClientAtStandIn();
                AddUtf8mb3Alias();
                installed = true;
            }
        }

        // The stand-in's own dependencies (MySql.Data) and itself, when asked for by name from
        // another base directory (a launched exe's domain).
        private static Assembly ResolveFromOwnFolder(object sender, ResolveEventArgs e)
        {
            string name = new AssemblyName(e.Name).Name;
            if (name == typeof(StandIn).Assembly.GetName().Name) return typeof(StandIn).Assembly;
            string path = Path.Combine(Dir, name + ".dll");
            return name == "MySql.Data" && File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }

        // Mono's DbProviderFactories ignores config entries for System.Data.SqlClient; re-point its
        // cached row instead.
        private static void PointSqlClientAtStandIn()
        {
            DbProviderFactories.GetFactoryClasses();
            DataTable table = (DataTable)typeof(DbProviderFactories)
                .GetField("_providerTable", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            table.Columns["AssemblyQualifiedName"].ReadOnly = false;
            foreach (DataRow row in table.Rows)
                if ((string)row["InvariantName"] == "System.Data.SqlClient")
                    row["AssemblyQualifiedName"] = typeof(StandInFactory).AssemblyQualifiedName;
        }

        // MariaDB (old-mode UTF8_IS_UTF8MB3) names utf8 "utf8mb3", which MySql.Data 6.9 does not know.
        private static void AddUtf8mb3Alias()
        {
            Type map = typeof(MySql.Data.MySqlClient.MySqlConnection).Assembly.GetType("MySql.Data.MySqlClient.CharSetMap");
            RuntimeHelpers.RunClassConstructor(map.TypeHandle);
            System.Collections.IDictionary mapping = (System.Collections.IDictionary)map
                .GetField("mapping", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            if (!mapping.Contains("utf8mb3")) mapping["utf8mb3"] = mapping["utf8"];
        }

        private static readonly Dictionary<string, byte[]> resources = new Dictionary<string, byte[]>();

        // Mono's System.Data.Entity has no embedded resources; EF 6.4.4 has the same-named ones.
        private static Assembly ResolveResource(object sender, ResolveEventArgs e)
        {
            if (e.RequestingAssembly == null || e.RequestingAssembly.GetName().Name != "System.Data.Entity") return null;
            lock (resources)
            {
                if (!resources.ContainsKey(e.Name)) resources[e.Name] = ReadEntityFrameworkResource(e.Name);
                return resources[e.Name] == null ? null : new ResourceAssembly(resources[e.Name]);
            }
        }

        private static byte[] ReadEntityFrameworkResource(string name)
        {
            foreach (string file in new[] { "EntityFramework.dll", "EntityFramework.SqlServer.dll" })
            {
                string path = Path.Combine(Dir, file);
                if (!File.Exists(path)) continue;
                Assembly ef = Assembly.ReflectionOnlyLoadFrom(path);
                if (Array.IndexOf(ef.GetManifestResourceNames(), name) < 0) continue;
                using (Stream s = ef.GetManifestResourceStream(name))
                using (MemoryStream m = new MemoryStream())
                {
                    s.CopyTo(m);
                    if (!name.EndsWith("SqlProviderServices.ProviderManifest.xml")) return m.ToArray();
                    // EF4 rejects the HierarchyId type and the functions that use it.
                    m.Position = 0;
                    XDocument manifest = XDocument.Load(m);
                    manifest.Descendants().Where(x => (x.Name.LocalName == "Type" || x.Name.LocalName == "Function")
                        && x.DescendantsAndSelf().Attributes().Any(a => a.Value == "HierarchyId")).Remove();
                    MemoryStream served = new MemoryStream();
                    manifest.Save(served);
                    return served.ToArray();
                }
            }
            return null;
        }

        // What ResourceResolve hands back: an assembly that holds just the one resource asked for.
        private class ResourceAssembly : Assembly
        {
            private readonly byte[] bytes;
            public ResourceAssembly(byte[] bytes) { this.bytes = bytes; }
            public override Stream GetManifestResourceStream(string name) { return new MemoryStream(bytes, false); }
        }
    }
}
