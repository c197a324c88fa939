/*
 * Refreshes the signed-in Firebase user's ID token and stores it in secure storage under
 * firebase_token. With no current user nothing is stored. Any failure is reported to App Center
 * with an action property instead of propagating to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Gms.Extensions;
using Firebase.Auth;
using Laundry.Core.Helpers;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace Laundry.Droid.Helpers
{
    public class FirebaseToken : IFirebaseToken
    {
        public async Task UpdateToken()
        {
            try
            {
                // Passing true forces a fresh token rather than a cached one.
                var tokenTask = FirebaseAuth.Instance.CurrentUser?.GetIdToken(true)?.AsAsync<GetTokenResult>();
                var tokenResult = tokenTask != null ? await tokenTask : null;

                if (tokenResult != null)
                {
                    await SecureStorage.SetAsync("firebase_token", tokenResult?.Token);
                }
            }
            catch (Exception e)
            {
				var properties = new Dictionary<string, string> {
							{$"action", "FirebaseToken" }
						};

				Crashes.TrackError(e, properties);
			}
        }
    }
}
