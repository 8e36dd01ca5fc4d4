/*
 * Wraps the Zoom .NET SDK wrapper for COM callers. Constructing it initializes the SDK against the
 * zoom.us domain and registers a callback object, and Init then starts sign-in with a key and
 * secret. The result comes either at once, when SDKAuth refuses the request, or later through
 * CallBacks.onAuthenticationReturn. Both paths set IsAuthorized before raising
 * onAuthenticationReturn with an abcEventArgs.
 */
using System;
using System.Runtime.InteropServices;
using ZOOM_SDK_DOTNET_WRAP;

namespace TaltaTia
{
    [ComVisible(true)]
    [Guid("A6574755-925A-4E41-A01B-B6A0EEF72DF0")]
    public class SDK : ISDK
    {
        private bool _isAuthorized;
        public event EventHandler onAuthenticationReturn;

        public SDK()
        {
            InitParam initParam = new InitParam
            {
                web_domain = "https://zoom.us"
            };
            // A failed initialization throws, so the constructor returns no instance when the SDK
            // did not initialize.
            SDKError err = CZoomSDKeDotNetWrap.Instance.Initialize(initParam);
            if (err != SDKError.SDKERR_SUCCESS)
            {
                throw new InvalidOperationException("Zoom SDK Initialize failed: " + err);
            }
            // CallBacks keeps a reference back to this instance so the SDK's callback can update
            // IsAuthorized and raise this instance's event.
            CallBacks callBacks = new CallBacks(this);
            CZoomSDKeDotNetWrap.Instance.GetAuthServiceWrap().Add_CB_onAuthenticationReturn(callBacks.onAuthenticationReturn);
        }

        public void Init(string sdkKey, string sdkSecret)
        {
            AuthParam auth = new AuthParam
            {
                appKey = sdkKey,
                appSecret = sdkSecret
            };
            if (CZoomSDKeDotNetWrap.Instance.GetAuthServiceWrap().SDKAuth(auth) != SDKError.SDKERR_SUCCESS)
            {
                // Refused at once: no callback follows, so report the failed sign-in here.
                IsAuthorized = false;
                onAuthenticationReturn?.Invoke(this, new abcEventArgs { isAuthorized = false });
            }
        }

        public bool IsAuthorized {
            get { return _isAuthorized; }
            private set { _isAuthorized = value; }
        }

        private class CallBacks {
            private readonly SDK sdk;

            public CallBacks(SDK sdk)
            {
                this.sdk = sdk;
            }

            public void onAuthenticationReturn(AuthResult ret)
            {
                if (ret == AuthResult.AUTHRET_SUCCESS)
                {
                    sdk.IsAuthorized = true;
                }
                else
                {
                    sdk.IsAuthorized = false;
                }
                // IsAuthorized is set first, so a handler reading the property sees the same value
                // as the event argument.
                sdk.onAuthenticationReturn?.Invoke(sdk, new abcEventArgs { isAuthorized = sdk.IsAuthorized });
            }
        }
    }
}
