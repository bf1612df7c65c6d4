// Stand-in for Ninject.Web.Common and Ninject.MVC5, which no registry here serves: Bootstrapper keeps the
// kernel and lets MVC create controllers through it.
namespace Ninject.Web.Common
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Ninject.Activation.Caching;

    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel => kernel;

        /// <summary>
        /// Unlike Ninject.Web.Common, this starts no kernel plugins and sets MVC's resolver itself.
        /// </summary>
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

    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            foreach (var module in new Bootstrapper().Kernel.GetAll<IHttpModule>())
            {
                module.Init(context);
            }
        }

        public void Dispose()
        {
        }
    }

    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.EndRequest += (s, e) => new Bootstrapper().Kernel.Components.Get<ICache>().Clear(HttpContext.Current);
        }

        public void Dispose()
        {
        }
    }

    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        private Func<IKernel> lazyKernel;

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
}
