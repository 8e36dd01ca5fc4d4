using System;
using System.Runtime.InteropServices;

namespace TaltaTia
{
    [ComVisible(true)]
    [Guid("E36BBF07-591E-4959-97AE-D439CBA392FB")]
    public interface ISDK
    {
        void Init(string sdkKey, string sdkSecret);
        /// <summary>
        /// Raised once the sign-in request is made, not when it completes.
        /// </summary>
        event EventHandler onAuthenticationReturn;
        bool IsAuthorized { get; }
    }
}
