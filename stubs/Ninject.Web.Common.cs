// Stand-in for the package Ninject.Web.Common (with the MVC part of Ninject.MVC5), which no registry here serves:
// only the members that src/App_Start/NinjectWebCommon.cs calls, doing their work with the served Ninject.
namespace Ninject.Web.Common
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Ninject.Activation.Caching;

    /// <summary>Keeps the site's one kernel and lets MVC build its controllers from it.</summary>
    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel
        {
            get { return kernel; }
        }

        public void Initialize(Func<IKernel> createKernelCallback)
        {
            kernel = createKernelCallback();
            DependencyResolver.SetResolver(t => kernel.TryGet(t), t => kernel.GetAll(t));
        }

        public void ShutDown()
        {
            kernel.Dispose();
            kernel = null;
        }
    }

    /// <summary>Starts every IHttpModule bound in the kernel.</summary>
    public class NinjectHttpModule : IHttpModule
    {
        private IHttpModule[] modules = new IHttpModule[0];

        public void Init(HttpApplication context)
        {
            modules = new Bootstrapper().Kernel.GetAll<IHttpModule>().ToArray();
            foreach (var module in modules)
            {
                module.Init(context);
            }
        }

        public void Dispose()
        {
            foreach (var module in modules)
            {
                module.Dispose();
            }
        }
    }

    /// <summary>Injects the application's own properties from the kernel.</summary>
    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        private readonly Func<IKernel> lazyKernel;

        public HttpApplicationInitializationHttpModule(Func<IKernel> lazyKernel)
        {
            this.lazyKernel = lazyKernel;
        }

        public void Init(HttpApplication context)
        {
            lazyKernel().Inject(context);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Releases what the kernel keeps for a request when the request ends.</summary>
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.EndRequest += (sender, e) => new Bootstrapper().Kernel.Components.Get<ICache>().Clear(HttpContext.Current);
        }

        public void Dispose()
        {
        }
    }
}
