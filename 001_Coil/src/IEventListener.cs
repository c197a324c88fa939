using Java.Interop;
using Android.Runtime;

namespace Coil {
}
