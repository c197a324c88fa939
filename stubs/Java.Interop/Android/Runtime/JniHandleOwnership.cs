// Stand-in for Mono.Android's Android.Runtime types: the JVM is a host here (see README).
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }

    public interface IJavaObject : System.IDisposable
    {
        System.IntPtr Handle { get; }
    }
}
