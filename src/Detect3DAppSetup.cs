/*
 * Marks Detect3D as the current product in the shared setup at app start.
 */
using System.Windows;

using Insight;

namespace Detect3D
{
    public static class Detect3DAppSetup
    {
        public static void StartApp(StartupEventArgs e)
        {
            InsightAppSetup.ThisProduct = Products.Detect3D;
        }
    }
}
