// Stand-in for the Zoom SDK's .NET wrapper, a Windows-only native sign-in service that can't be had here.
// It holds only what TaltaTia calls; on Windows the real ZOOM_SDK_DOTNET_WRAP.dll is referenced in its place.
using System;

namespace ZOOM_SDK_DOTNET_WRAP
{
    public enum SDKError { SDKERR_SUCCESS }

    public enum AuthResult { AUTHRET_SUCCESS, AUTHRET_KEYORSECRETEMPTY }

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

        // Success when both key and secret are non-empty; every added callback is told the result.
        public void SDKAuth(AuthParam auth)
        {
            AuthResult ret = string.IsNullOrEmpty(auth.appKey) || string.IsNullOrEmpty(auth.appSecret)
                ? AuthResult.AUTHRET_KEYORSECRETEMPTY
                : AuthResult.AUTHRET_SUCCESS;
            callbacks?.Invoke(ret);
        }
    }
}
