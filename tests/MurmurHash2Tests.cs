using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The hash that the daily offers pick an offer with: every tail length and the empty input.
    /// </summary>
    public class MurmurHash2Tests
    {
        [Theory]
        [InlineData("", 0xc58f1a7au, 0u)]
        [InlineData("abcd", 0xc58f1a7au, 849303882u)]
        [InlineData("abcde", 0xc58f1a7au, 4242232468u)]
        [InlineData("abcdef", 0xc58f1a7au, 314896147u)]
        [InlineData("abcdefg", 0xc58f1a7au, 3187299312u)]
        [InlineData("daily_0", 3u, 1005480378u)]
        public void HashMatchesTheReferenceForEveryTailLength(string text, uint seed, uint expected)
        {
            Assert.Equal(expected, MurmurHash2.Hash(Encoding.ASCII.GetBytes(text), seed));
        }

        [Fact]
        public void StringHashUsesUtf8AndTheDefaultSeed()
        {
            Assert.Equal(MurmurHash2.Hash(Encoding.UTF8.GetBytes("abcdefg"), 0xc58f1a7a), MurmurHash2.Hash("abcdefg"));
        }
    }
}
