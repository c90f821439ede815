// Stand-in for the package WebActivatorEx, which no registry here serves: when the site starts, runs the methods that
// this assembly names with PreApplicationStartMethod, and when its application domain unloads, those of ApplicationShutdownMethod.
[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    using System;
    using System.Reflection;

    /// <summary>
    /// Reflectively calls the static methods named by this assembly's start attributes when the
    /// site starts, and by its shutdown attributes when the application domain unloads.
    /// </summary>
    public abstract class ActivationMethodAttribute : Attribute
    {
        private readonly Type type;
        private readonly string methodName;

        protected ActivationMethodAttribute(Type type, string methodName)
        {
            this.type = type;
            this.methodName = methodName;
        }

        public void InvokeMethod()
        {
            type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : ActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ApplicationShutdownMethodAttribute : ActivationMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            var assembly = typeof(ActivationManager).Assembly;
            foreach (var attribute in assembly.GetCustomAttributes<PreApplicationStartMethodAttribute>())
            {
                attribute.InvokeMethod();
            }
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                foreach (var attribute in assembly.GetCustomAttributes<ApplicationShutdownMethodAttribute>())
                {
                    attribute.InvokeMethod();
                }
            };
        }
    }
}
