// Stand-in for Microsoft.AppCenter.Analytics.Analytics: imported by the models, nothing of it is called.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
