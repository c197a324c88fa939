// Stand-in for Firebase Auth and Google Play services tasks: a plain sign-in service with no user
// until one is set (UpdateCurrentUser); a user's ID token is an unsigned JWT naming it.
using System;
using System.Text;
using System.Threading.Tasks;

namespace Firebase.Auth
{
    public class FirebaseAuth : Java.Lang.Object
    {
        public static FirebaseAuth Instance { get; } = new FirebaseAuth();

        public FirebaseUser CurrentUser { get; private set; }

        public Android.Gms.Tasks.Task UpdateCurrentUser(FirebaseUser user)
        {
            CurrentUser = user;
            return Android.Gms.Tasks.Task.FromResult(null);
        }
    }

    public class FirebaseUser : Java.Lang.Object
    {
        public FirebaseUser(string uid) { Uid = uid; }

        public string Uid { get; }

        /// <summary>
        /// forceRefresh is ignored: each call builds a new token locally, while Firebase fetches a
        /// signed token from its servers when forced or expired.
        /// </summary>
        public Android.Gms.Tasks.Task GetIdToken(bool forceRefresh)
        {
            string Part(string json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var token = Part("{\"alg\":\"none\"}") + "." + Part($"{{\"sub\":\"{Uid}\",\"iat\":{DateTimeOffset.UtcNow.ToUnixTimeSeconds()}}}") + ".";
            return Android.Gms.Tasks.Task.FromResult(new GetTokenResult(token));
        }
    }

    public class GetTokenResult : Java.Lang.Object
    {
        public GetTokenResult(string token) { Token = token; }

        public string Token { get; }
    }
}

namespace Android.Gms.Tasks
{
    public class Task : Java.Lang.Object
    {
        internal System.Threading.Tasks.Task<Java.Lang.Object> Inner { get; private set; }

        internal static Task FromResult(Java.Lang.Object result) => new Task { Inner = System.Threading.Tasks.Task.FromResult(result) };
    }
}

namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
        public static async Task<TResult> AsAsync<TResult>(this Android.Gms.Tasks.Task task) where TResult : Java.Lang.Object =>
            (TResult)await task.Inner;
    }
}
