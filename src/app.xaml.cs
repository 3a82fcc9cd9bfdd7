/*
 * Starts the WPF app by enabling TLS 1.1/1.2, switching to explicit shutdown, hooking exit and
 * unhandled-exception handlers, then running product setup. A startup exception is shown in a
 * dialog before the process exits, as it also does when the product is not Detect3D.
 */
using System;
using System.Net;
using System.Windows;
using System.Windows.Threading;

using Insight;
using Insight.UserInterface;

namespace Detect3D
{
    public partial class App : Application
    {
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            InsightAppSetup.HandleException(e);
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            // The |= keeps any protocols already enabled.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            // The app keeps running after its windows close, until Shutdown is called.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
            Exit += Application_Exit;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            try
            {
                Detect3DAppSetup.StartApp(e);
                base.OnStartup(e);
            }
            catch (Exception ex)
            {
                ExceptionWindow w = new ExceptionWindow(ex);
                w.ShowDialog();
                Environment.Exit(0);
            }

            // This exits with code 0 even after setup succeeds.
            if (InsightAppSetup.ThisProduct != Products.Detect3D)
            {
                Environment.Exit(0);
            }
        }

        public void Application_Exit(object sender, ExitEventArgs e)
        {
            InsightAppSetup.HandleAppExit();
        }

        public static void DoEvents()
        {
            // A synchronous empty call at Background priority returns only after pending
            // higher-priority work, such as rendering and input, has run.
            Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
        }
    }
}
