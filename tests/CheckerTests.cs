/*
 * Checks the membership behaviour of four checker types built from NewSet values: listed members
 * are found and others not, integers outside 0 to 255 are not found even where a byte cast would
 * hit a member, a default or empty set holds nothing, and ResetSet empties a checker without
 * touching the set it was built from.
 */
using PABCExtensions;
using PABCSystem;
using Xunit;
namespace Tests
{
    public class CheckerTests
    {
        /// <summary>
        /// Adds no members of its own and builds a ByteSetChecker through its parameterless
        /// constructor, which must start empty.
        /// </summary>
        private class EmptyChecker : ByteSetChecker
        {
        }
        [Fact]
        public void ByteSetCheckerFindsMembers()
        {
            var checker = new ByteSetChecker(new NewSet<byte>(3, 200));
            Assert.True(checker.Contains(200));
            Assert.False(checker.Contains(4));
        }
        [Fact]
        public void IntSetCheckerFindsMembers()
        {
            var checker = new IntSetChecker(new NewSet<int>(3, 255));
            // Contains is called with a long here, while the set holds ints.
            Assert.True(checker.Contains(255L));
            Assert.False(checker.Contains(4L));
        }
        [Fact]
        public void ByteSetValidatorFindsMembers()
        {
            var validator = new ByteSetValidator(new NewSet<byte>(0, 7));
            Assert.True(validator.Contains(0));
            Assert.False(validator.Contains(8));
        }
        [Fact]
        public void LongSetCheckerFindsMembers()
        {
            var checker = new LongSetChecker(new NewSet<long>(3, 100));
            Assert.True(checker.Contains(100));
            Assert.False(checker.Contains(4));
        }
        [Theory]
        [InlineData(-1)]
        [InlineData(256)]
        [InlineData(300)]
        public void NumbersOutside0To255AreNeverFound(int value)
        {
            // 0, 44 and 255 are where -1, 256 and 300 would land through a byte cast.
            var bytes = new NewSet<byte>(0, 44, 255);
            Assert.False(new ByteSetChecker(bytes).Contains(value));
            Assert.False(new ByteSetValidator(bytes).Contains(value));
            // Here the set holds value itself, yet Contains must still report false for it.
            Assert.False(new IntSetChecker(new NewSet<int>(value)).Contains(value));
            Assert.False(new LongSetChecker(new NewSet<long>(value)).Contains(value));
        }
        [Fact]
        public void DefaultAndEmptySetsHoldNothing()
        {
            // default leaves the set unbuilt, with null storage.
            Assert.False(new ByteSetChecker(default).Contains(0));
            Assert.False(new LongSetChecker(new NewSet<long>()).Contains(0));
        }
        [Fact]
        public void ResetSetEmptiesTheCheckerButNotTheSource()
        {
            var source = new NewSet<byte>(5);
            var checker = new ByteSetChecker(source);
            checker.ResetSet();
            Assert.False(checker.Contains(5));
            Assert.True(NewSet<byte>.@in(5, source));
            Assert.False(new EmptyChecker().Contains(0));
        }
    }
}
