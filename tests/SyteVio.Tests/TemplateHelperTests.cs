/*
 * Splits a template text into its function call, joined plain words and braced merge field, in
 * order.
 */
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    public class TemplateHelperTests
    {
        [Fact]
        public void SplitsMergeFieldsFunctionsAndJoinsPlainWords()
        {
            var values = new TemplateHelper("Today() dear friend {FirstName}").Values;
            Assert.Equal(new[] { "Today()", "dear friend", "{FirstName}" }, values);
        }
    }
}
