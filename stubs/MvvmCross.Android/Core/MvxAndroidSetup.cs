// Stand-in for MvvmCross.Platforms.Android.Core.MvxAndroidSetup: runs the app's Setup overrides,
// registers the platform services, creates the App and lets the splash screen start it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    /// <summary>
    /// Initialize registers only the log services, messenger, navigation service, app, presenter
    /// and binding registry, while MvvmCross's setup also sets up plugins, the view model loader
    /// and the views container.
    /// </summary>
    public abstract class MvxAndroidSetup
    {
        static object setupFor;

        /// <summary>The assemblies layouts and the presenter find views in (set by the running setup).</summary>
        internal static IEnumerable<Assembly> ViewAssemblies { get; private set; }

        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { typeof(global::Android.Views.View).Assembly, typeof(MvxActivity).Assembly, GetType().Assembly };

        protected abstract IMvxApplication CreateApp();

        protected abstract ILoggerProvider CreateLogProvider();

        protected abstract ILoggerFactory CreateLogFactory();

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider) { }

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) => MvxAndroidBindingBuilder.FillTargetFactories(registry);

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

        /// <summary>Runs the setup of the app in <paramref name="appAssembly"/> once per launch of the application.</summary>
        public static void EnsureInitialized(Assembly appAssembly)
        {
            if (setupFor == global::Android.App.Application.Context)
                return;
            var type = appAssembly.GetTypes().Single(t => typeof(MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract);
            ((MvxAndroidSetup)Activator.CreateInstance(type)).Initialize();
            setupFor = global::Android.App.Application.Context;
        }

        public void Initialize()
        {
            var ioc = MvxIoCProvider.Initialize();
            var logFactory = CreateLogFactory();
            if (logFactory != null)
                ioc.RegisterSingleton(logFactory);
            var logProvider = CreateLogProvider();
            if (logProvider != null)
                ioc.RegisterSingleton(logProvider);
            InitializeFirstChance(ioc);

            ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            var app = CreateApp();
            ioc.RegisterSingleton(app);
            app.Initialize();

            ViewAssemblies = AndroidViewAssemblies.Distinct().ToList();
            var presenter = CreateViewPresenter();
            ioc.RegisterSingleton<IMvxViewPresenter>(presenter);
            ioc.RegisterSingleton(presenter);

            var registry = new MvxTargetBindingFactoryRegistry();
            FillTargetFactories(registry);
            ioc.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(registry);
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication, new()
    {
        protected override IMvxApplication CreateApp() => Mvx.IoCProvider.IoCConstruct<TApplication>();
    }
}

namespace MvvmCross.Logging
{
    // The app's files import this namespace and call nothing in it.
    public static class MvxLogHost
    {
    }
}
