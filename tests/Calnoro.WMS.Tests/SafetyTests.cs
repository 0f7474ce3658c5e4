using System;
using Calnoro.Framework.Safety;
using Xunit;

namespace Calnoro.WMS.Tests.Sys
{
    /// <summary>
    /// A server data class guarded by the licence check.
    /// </summary>
    [AuthorityContext]
    public class UserDAL : ContextBoundObject
    {
        public string GetUser(string jsonData)
        {
            return "user";
        }
    }

    public class SafetyTests
    {
        [Fact]
        public void AGuardedCallIsRefusedWithoutALicence()
        {
            // Called through a variable: Mono's JIT calls `new X().M()` directly, past the proxy.
            var dal = new UserDAL();
            var ex = Assert.Throws<Exception>(() => dal.GetUser("[{\"clientCategory\":\"CS\",\"terminalMark\":\"00-11\"}]"));
            Assert.Equal("您使用的版本已经过期。", ex.Message);
            Assert.True(ValidateUtil.ProvingAttribute(typeof(UserDAL)));
        }

        [Fact]
        public void LicensingFindsNoLicenceFileAndRegistrationRefuses()
        {
            Assert.Equal("1101授权不存在", Assert.Throws<Exception>(() => Licensing.GetContents()).Message);
            Assert.False(Register.Verification("CS"));
        }
    }
}
