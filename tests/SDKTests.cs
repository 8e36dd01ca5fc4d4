using TaltaTia;
using Xunit;

namespace TaltaTia.Tests
{
    public class SDKTests
    {
        [Fact]
        public void InitSignsInAndAnEmptySecretSignsOut()
        {
            ISDK sdk = new SDK();
            sdk.Init("key", "secret");
            Assert.True(sdk.IsAuthorized);
            sdk.Init("key", "");
            Assert.False(sdk.IsAuthorized);
        }
    }
}
