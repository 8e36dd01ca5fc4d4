// Stand-in for the Zoom SDK's .NET wrapper, a Windows-only native sign-in service that can't be had here.
// It holds only what TaltaTia calls; on Windows the real ZOOM_SDK_DOTNET_WRAP.dll is referenced in its place.
using System;

namespace ZOOM_SDK_DOTNET_WRAP
{
    public enum SDKError { SDKERR_SUCCESS, SDKERR_INVALID_PARAMETER }

    public enum AuthResult { AUTHRET_SUCCESS }

    public class InitParam
    {
        public string web_domain;
    }

    public class AuthParam
    {
        public string appKey;
        public string appSecret;
    }

    public class CZoomSDKeDotNetWrap
    {
        public static readonly CZoomSDKeDotNetWrap Instance = new CZoomSDKeDotNetWrap();
        private readonly AuthServiceWrap authService = new AuthServiceWrap();

        public SDKError Initialize(InitParam initParam)
        {
            return SDKError.SDKERR_SUCCESS;
        }

        public AuthServiceWrap GetAuthServiceWrap()
        {
            return authService;
        }
    }

    public class AuthServiceWrap
    {
        private Action<AuthResult> callbacks;

        public void Add_CB_onAuthenticationReturn(Action<AuthResult> callback)
        {
            callbacks += callback;
        }

        // Refuses the request at once when the key or the secret is empty; else every added callback is told of success.
        public SDKError SDKAuth(AuthParam auth)
        {
            if (string.IsNullOrEmpty(auth.appKey) || string.IsNullOrEmpty(auth.appSecret))
            {
                return SDKError.SDKERR_INVALID_PARAMETER;
            }
            callbacks?.Invoke(AuthResult.AUTHRET_SUCCESS);
            return SDKError.SDKERR_SUCCESS;
        }
    }
}
