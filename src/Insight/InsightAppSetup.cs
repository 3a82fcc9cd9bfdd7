using System;
using System.Windows;

using Insight.UserInterface;

namespace Insight
{
    public static class InsightAppSetup
    {
        public static Products ThisProduct { get; set; }

        public static void HandleException(UnhandledExceptionEventArgs e)
        {
            // The event can be raised on any thread, and a window needs the UI thread.
            Application.Current.Dispatcher.Invoke(new Action(delegate
            {
                new ExceptionWindow((Exception)e.ExceptionObject).ShowDialog();
            }));
        }

        public static void HandleAppExit()
        {
            // Ends threads that are still running, which would otherwise keep the process alive.
            Environment.Exit(0);
        }
    }
}
