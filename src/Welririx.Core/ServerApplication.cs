using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Xml;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.Data;

namespace Welririx.Core
{
    /// <summary>
    /// The application the components run in: its settings, read from Welririx.config beside the
    /// library, the providers, the users, and the creation of components.
    /// </summary>
    public static class ServerApplication
    {
        /// <summary>
        /// One lock guards the settings, the schema loaders and the component type list. Monitor
        /// locks are re-entrant, so the same thread can take it again from inside a locked block.
        /// </summary>
        private static readonly object s_sync = new object();
        private static readonly Dictionary<string, SchemaLoader> s_schemaLoaders = new Dictionary<string, SchemaLoader>();
        private static XmlDocument s_settings;

        private static XmlDocument Settings
        {
            get
            {
                lock (s_sync)
                {
                    // The settings file is read on first use only. If Load throws, the field stays
                    // null, so the next access tries the file again.
                    if (s_settings == null)
                    {
                        XmlDocument settings = new XmlDocument();
                        settings.Load(SettingsPath("Welririx.config"));
                        s_settings = settings;
                    }
                    return s_settings;
                }
            }
        }

        /// <summary>
        /// The full path of a file named in the settings, relative to the folder of the library.
        /// </summary>
        internal static string SettingsPath(string file)
        {
            // Resolved against the folder of this assembly, not the working directory.
            return Path.Combine(Path.GetDirectoryName(typeof(ServerApplication).Assembly.Location), file);
        }

        internal static XmlNode SettingsElement(string name)
        {
            // The name is an XPath evaluated under the root element. It returns null when nothing
            // matches.
            return Settings.DocumentElement.SelectSingleNode(name);
        }

        internal static string Setting(string name)
        {
            XmlNode node = SettingsElement(name);
            // A missing element gives null. Surrounding whitespace in the text is removed.
            return node == null ? null : node.InnerText.Trim();
        }

        public static string AgencyName
        {
            get { return Setting("AgencyName"); }
        }

        public static LocalStrings Strings { get; } = new LocalStrings();

        public static SystemConfiguration SysConfig { get; } = new SystemConfiguration();

        public static ConfigContext ConfigContext { get; } = new ConfigContext();

        /// <summary>
        /// The provider the settings name as the default.
        /// </summary>
        internal static CDBProvider DefaultProvider
        {
            get
            {
                CDBProvider provider;
                // If the Providers element is missing, the cast yields null and GetAttribute
                // throws a NullReferenceException.
                SysConfig.GetProvider(((XmlElement)SettingsElement("Providers")).GetAttribute("default"), out provider).Assert();
                return provider;
            }
        }

        /// <summary>
        /// The current date and time, as SQL text reads it.
        /// </summary>
        public static string GetDateNow()
        {
            // The invariant culture keeps the format fixed whatever the thread culture is: a
            // four-digit year, a 24-hour clock, local time.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One schema loader per provider.
        /// </summary>
        public static SchemaLoader GetSchemaLoader(CDBProvider provider)
        {
            lock (s_sync)
            {
                SchemaLoader loader;
                // Loaders are keyed by connection string, so two provider names with the same
                // connection string share one loader.
                if (!s_schemaLoaders.TryGetValue(provider.ConnectionString, out loader))
                {
                    loader = new SchemaLoader(provider);
                    s_schemaLoaders[provider.ConnectionString] = loader;
                }
                return loader;
            }
        }

        /// <summary>
        /// A user working on the provider.
        /// </summary>
        public static Result NewUserComponent(CDBProvider provider, out IAccessUser user)
        {
            AccessUser accessUser = new AccessUser();
            // The user is attached with no parent and as its own user.
            accessUser.Attach(null, accessUser);
            accessUser.UsersDefaultProvider = provider;
            user = accessUser;
            return Result.Success;
        }

        /// <summary>
        /// Creates the component whose class has the moniker as its full name, in any loaded assembly.
        /// </summary>
        public static IComponent NewComponent(string moniker, IComponent parent, IAccessUser user)
        {
            // The moniker must equal the full type name exactly, case included.
            Type type = FindType(t => t.FullName == moniker);
            if (type == null)
            {
                throw new TypeLoadException("No component class " + moniker + " is loaded.");
            }
            return Create(type, parent, user);
        }

        /// <summary>
        /// Creates the component class that implements the interface.
        /// </summary>
        public static T NewComponent<T>()
        {
            return NewComponent<T>(null);
        }

        public static T NewComponent<T>(IAccessUser user)
        {
            // The leading letter of the interface name is dropped and the namespace is kept. For
            // example, Welririx.MetaData.IProductFamilyCollection looks for
            // Welririx.MetaData.ProductFamilyCollection. If that is not found, any component class
            // implementing T is used.
            string name = typeof(T).Namespace + "." + typeof(T).Name.Substring(1);
            Type type = FindType(t => t.FullName == name && typeof(T).IsAssignableFrom(t))
                ?? FindType(t => typeof(T).IsAssignableFrom(t) && typeof(Component).IsAssignableFrom(t));
            if (type == null)
            {
                throw new TypeLoadException("No component class implements " + typeof(T).FullName + ".");
            }
            return (T)Create(type, null, user);
        }

        private static IComponent Create(Type type, IComponent parent, IAccessUser user)
        {
            // The type needs a public parameterless constructor. The cast holds because
            // ComponentTypes only holds Component types.
            Component component = (Component)Activator.CreateInstance(type);
            component.Attach(parent, user);
            return component;
        }

        /// <summary>
        /// The last loaded component class that matches, so that a newly compiled assembly wins.
        /// </summary>
        private static Type FindType(Predicate<Type> match)
        {
            // FindLast scans in load order, so the most recently loaded match is returned.
            return ComponentTypes.FindLast(type => type.IsClass && !type.IsAbstract && match(type));
        }

        private static List<Type> s_componentTypes;

        /// <summary>
        /// The component classes of the loaded assemblies, in load order; read again once another
        /// assembly is loaded, also while they are being read.
        /// </summary>
        internal static List<Type> ComponentTypes
        {
            get
            {
                lock (s_sync)
                {
                    // Reading the types can load more assemblies on this same thread. The handler
                    // then clears the field while the scan is still running, and this loop starts
                    // the scan again.
                    while (s_componentTypes == null)
                    {
                        // The handler is removed before it is added, so repeated scans never
                        // register it twice.
                        AppDomain.CurrentDomain.AssemblyLoad -= ForgetComponentTypes;
                        AppDomain.CurrentDomain.AssemblyLoad += ForgetComponentTypes;
                        List<Type> found = new List<Type>();
                        // The list is published before the scan, so that a clear during the scan
                        // shows up as null.
                        s_componentTypes = found;
                        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                        {
                            if (assembly.IsDynamic) continue;
                            Type[] types;
                            try { types = assembly.GetTypes(); }
                            catch (ReflectionTypeLoadException e) { types = e.Types; }
                            found.AddRange(Array.FindAll(types, type => type != null && typeof(Component).IsAssignableFrom(type)));
                        }
                    }
                    // A published list is never changed afterwards. Each new scan builds a new
                    // list.
                    return s_componentTypes;
                }
            }
        }

        /// <summary>
        /// This handler can run on any thread that loads an assembly.
        /// </summary>
        private static void ForgetComponentTypes(object sender, AssemblyLoadEventArgs args)
        {
            lock (s_sync)
            {
                s_componentTypes = null;
            }
        }
    }

    /// <summary>
    /// The providers of the settings.
    /// </summary>
    public class SystemConfiguration
    {
        public Result GetProvider(string providerName, out CDBProvider provider)
        {
            provider = null;
            XmlElement providers = (XmlElement)ServerApplication.SettingsElement("Providers");
            foreach (XmlElement element in providers.SelectNodes("Provider"))
            {
                // Names match ignoring case, but the provider takes the name as written in the
                // settings.
                if (string.Equals(element.GetAttribute("name"), providerName, StringComparison.OrdinalIgnoreCase))
                {
                    // Enum.Parse throws if the vendor attribute is empty or names no
                    // PlatformVendor.
                    provider = new CDBProvider(element.GetAttribute("name"), element.GetAttribute("connectionString"),
                        (PlatformVendor)Enum.Parse(typeof(PlatformVendor), element.GetAttribute("vendor"), true));
                    return Result.Success;
                }
            }
            // The out value stays null on this path.
            return new Result(2042, ResultSeverity.Error, "No provider " + providerName + " is configured.");
        }
    }

    /// <summary>
    /// The messages of the library, by key, from its resource file.
    /// </summary>
    public class LocalStrings
    {
        private readonly ResourceManager _resources = new ResourceManager("Welririx.Core.Strings", typeof(LocalStrings).Assembly);

        public string LoadLocalString(string key, object caller)
        {
            // A missing key returns the key itself. Lookup always uses the invariant culture, and
            // caller is ignored.
            return _resources.GetString(key, CultureInfo.InvariantCulture) ?? key;
        }

        /// <summary>
        /// The message of the key with its {0}, {1}, ... filled.
        /// </summary>
        public string Format(string key, params string[] args)
        {
            string text = LoadLocalString(key, null);
            // With no arguments the text is returned as is, so braces in it are never parsed.
            return args == null || args.Length == 0 ? text : string.Format(CultureInfo.InvariantCulture, text, args);
        }
    }
}
