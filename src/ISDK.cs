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
        /// Raised when the sign-in returns, with its outcome in abcEventArgs.
        /// </summary>
        event EventHandler onAuthenticationReturn;
        bool IsAuthorized { get; }
    }
}
