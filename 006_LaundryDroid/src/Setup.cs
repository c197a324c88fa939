/*
 * Configures MvvmCross for the Android app around the core App. It widens the assemblies searched
 * for view types and registers the Firebase token helper before the base initialization runs. It
 * also adds the custom target bindings that layouts and fragments use by name, builds the view
 * presenter from the same assembly list, and routes framework logging through a global Serilog
 * logger.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using AndroidX.AppCompat.Widget;
using AndroidX.CardView.Widget;
using Google.Android.Material.Navigation;
using Laundry.Core.Helpers;
using Laundry.Droid.Helpers;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using Serilog;
using Serilog.Extensions.Logging;
using AndroidX.CoordinatorLayout.Widget;
using Android.Widget;
using MvvmCross.DroidX.RecyclerView;
using AndroidX.ConstraintLayout.Widget;

namespace Laundry.Droid
{
    public class Setup : MvxAndroidSetup<Core.App>
    {
        protected override IEnumerable<Assembly> AndroidViewAssemblies
        {
            get
            {
                // Layout inflation looks up view type names in these assemblies, so
                // NavigationView, CoordinatorLayout and MvxRecyclerView tags in layouts resolve.
                return new List<Assembly>(base.AndroidViewAssemblies)
                {
                    typeof(NavigationView).Assembly,
                    typeof(CoordinatorLayout).Assembly,
                    typeof(MvxRecyclerView).Assembly
                };
            }
        }

        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            // Registered ahead of the base call, so the singleton is already in the container for
            // the rest of initialization. One instance serves every resolve.
            iocProvider.RegisterSingleton<IFirebaseToken>(new FirebaseToken());

            base.InitializeFirstChance(iocProvider);
        }

        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // The default factories are filled first, and the custom ones below are added after
            // them.
            base.FillTargetFactories(registry);

            // A factory is picked by view type plus property name, so Background maps to a
            // different binding class for each layout type below.
            registry.RegisterCustomBindingFactory<CardView>(
                "BackgroundColor",
                cardView => new CardViewBackgroundColorTargetBinding(cardView)
            );

            registry.RegisterCustomBindingFactory<ProgressBar>(
                "Max",
                viewProgress => new ProgressBarMaxTargetBinding(viewProgress)
            );

            registry.RegisterCustomBindingFactory<ProgressBar>(
                "Progress",
                viewProgress => new ProgressBarProgressTargetBinding(viewProgress)
            );

            registry.RegisterCustomBindingFactory<LinearLayoutCompat>(
                "Background",
                view => new LinearLayoutCompatBackgroundTargetBinding(view)
            );

            registry.RegisterCustomBindingFactory<TextView>(
                "Bold",
                view => new TextViewBoldTargetBinding(view)
            );

            registry.RegisterCustomBindingFactory<TextView>(
                "FormattedText",
                view => new TextViewFormattedTextTargetBinding(view)
            );

            registry.RegisterCustomBindingFactory<Button>(
                "Text",
                view => new ButtonTextTargetBinding(view)
            );

            registry.RegisterCustomBindingFactory<ConstraintLayout>(
                "Background",
                view => new ConstraintLayoutBackgroundTargetBinding(view)
            );

            registry.RegisterCustomBindingFactory<ImageView>(
                "Background",
                view => new ImageViewBackgroundTargetBinding(view)
            );

            registry.RegisterCustomBindingFactory<LinearLayout>(
                "Background",
                view => new LinearLayoutBackgroundTargetBinding(view)
            );
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // Uses the widened assembly list, so the presenter sees the same view types as
            // inflation.
            return new MvxAndroidViewPresenter(AndroidViewAssemblies);
        }

        protected override ILoggerProvider CreateLogProvider()
        {
            return new SerilogLoggerProvider();
        }

        protected override ILoggerFactory CreateLogFactory()
        {
            // Serilog.Log is used by SerilogLogProvider and establishes global Serilog logger
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Debug()
                .CreateLogger();
            // Created without a logger argument, so it writes through the Log.Logger set just
            // above, at Debug level and higher.
            return new SerilogLoggerFactory();
        }
    }
}
