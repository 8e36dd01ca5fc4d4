/*
 * Checks that each Init call raises onAuthenticationReturn once, with the SDK as sender, and that
 * a later Init can revoke authorization.
 */
using System.Collections.Generic;
using Xunit;

namespace TaltaTia.Tests
{
    public class SDKTests
    {
        [Fact]
        public void InitSignsInAndAnEmptySecretSignsOut()
        {
            ISDK sdk = new SDK();
            List<bool> raised = new List<bool>();
            sdk.onAuthenticationReturn += (sender, e) =>
            {
                Assert.Same(sdk, sender);
                raised.Add(((abcEventArgs)e).isAuthorized);
                // IsAuthorized must already be updated when the event fires, since it is read
                // inside the handler.
                Assert.Equal(sdk.IsAuthorized, raised[raised.Count - 1]);
            };
            sdk.Init("key", "secret");
            Assert.True(sdk.IsAuthorized);
            sdk.Init("key", "");
            Assert.False(sdk.IsAuthorized);
            // Exactly two entries in call order means one event per Init.
            Assert.Equal(new[] { true, false }, raised);
        }
    }
}
