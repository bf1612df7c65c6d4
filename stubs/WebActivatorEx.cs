// Stand-in for WebActivatorEx, which no registry here serves: runs the methods that the assembly's
// attributes name at the start and at the end.
[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.PreApplicationStartMethodAttribute), "Run")]

namespace WebActivatorEx
{
    using System;
    using System.Linq;
    using System.Reflection;

    public class PreApplicationStartMethodAttribute : Attribute
    {
        private MethodInfo method;

        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            method = type.GetMethod(methodName);
        }

        public static void Run()
        {
            // This stub reads attributes from its own assembly only, whereas WebActivatorEx also
            // scans the other assemblies in the application's bin folder.
            var attributes = typeof(PreApplicationStartMethodAttribute).Assembly.GetCustomAttributes<PreApplicationStartMethodAttribute>().ToList();
            attributes.Where(a => !(a is ApplicationShutdownMethodAttribute)).ToList().ForEach(a => a.method.Invoke(null, null));
            AppDomain.CurrentDomain.DomainUnload += (s, e) => attributes.OfType<ApplicationShutdownMethodAttribute>().ToList().ForEach(a => a.method.Invoke(null, null));
        }
    }

    public class ApplicationShutdownMethodAttribute : PreApplicationStartMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName)
            : base(type, methodName)
        {
        }
    }
}
