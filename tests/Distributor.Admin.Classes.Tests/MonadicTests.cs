/*
 * Checks the null-tolerant extension helpers, first on a null string, where no delegate may run,
 * then on a non-null one, where each helper's result is compared with its expected value.
 */
using Xunit;

namespace Distributor.Admin.Classes.Tests
{
    public class MonadicTests
    {
        [Fact]
        public void HelpersPassNullThroughAndEvaluateOtherwise()
        {
            string none = null;
            var calls = 0;
            Assert.Null(none.With(s => s.ToUpper()));
            Assert.Null(none.If(s => true));
            Assert.Null(none.Unless(s => false));
            Assert.Null(none.Do(s => calls++));
            Assert.Equal(-1, none.Return(s => s.Length, -1));
            // A count still at 0 shows that Do skipped its action for null.
            Assert.Equal(0, calls);

            Assert.Equal("ABC", "abc".With(s => s.ToUpper()));
            Assert.Equal("abc", "abc".If(s => s.Length == 3));
            Assert.Null("abc".If(s => s.Length == 2));
            Assert.Equal("abc", "abc".Unless(s => s.Length == 2));
            Assert.Null("abc".Unless(s => s.Length == 3));
            Assert.Equal("abc", "abc".Do(s => calls++));
            // Do ran its action exactly once and still returned its receiver.
            Assert.Equal(1, calls);
            Assert.Equal(3, "abc".Return(s => s.Length, -1));
            Assert.Equal(4, 2.WithValue(i => i * 2));
        }
    }
}
