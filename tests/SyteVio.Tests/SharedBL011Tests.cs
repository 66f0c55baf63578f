using SyteVio.G4Client.G4SharedBL;
using Xunit;

namespace SyteVio.Tests
{
    public class SharedBL011Tests
    {
        [Fact]
        public void EmailDomainCheckerRejectsThrowawayDomainsAndAddressesWithoutOne()
        {
            Assert.True(EmailDomainChecker.IsInvalidDomain("someone@Mailinator.com"));
            Assert.True(EmailDomainChecker.IsInvalidDomain("no-at-sign"));
            Assert.False(EmailDomainChecker.IsInvalidDomain("someone@example.com"));
        }
    }
}
