using System.Reflection;

namespace CT2ManagementTool
{
    /// <summary>
    /// The program's company, title and version, read from the assembly attributes that the build
    /// writes from the project's Company, AssemblyTitle and Version properties.
    /// </summary>
    static class Info
    {
        public static string AssemblyCompany
        {
            get { return Attribute<AssemblyCompanyAttribute>()?.Company ?? ""; }
        }

        public static string AssemblyTitle
        {
            get { return Attribute<AssemblyTitleAttribute>()?.Title ?? ""; }
        }

        public static string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        private static T Attribute<T>() where T : System.Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
        }
    }
}
