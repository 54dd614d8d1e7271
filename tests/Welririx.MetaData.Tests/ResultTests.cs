/*
 * Pins down how Result decides success: by the severity of its items, when results are combined
 * with + or Add, for NoDataFound, and for when Assert throws.
 */
using Welririx.Core;
using Xunit;

namespace Welririx.MetaData.Tests
{
    public class ResultTests
    {
        /// <summary>
        /// Error severities and above fail, while warning and below succeed. HasFailed is always
        /// the opposite of IsSuccess.
        /// </summary>
        [Theory]
        [InlineData(ResultSeverity.error, false)]
        [InlineData(ResultSeverity.SevereError, false)]
        [InlineData(ResultSeverity.Critical, false)]
        [InlineData(ResultSeverity.fatal, false)]
        [InlineData(ResultSeverity.terminal, false)]
        [InlineData(ResultSeverity.WARNING, true)]
        [InlineData(ResultSeverity.Information, true)]
        [InlineData(ResultSeverity.Trivial, true)]
        public void SeverityDecidesSuccess(ResultSeverity severity, bool success)
        {
            Result result = new Result(5, severity, "x");
            Assert.Equal(success, result.IsSuccess);
            Assert.Equal(!success, result.HasFailed);
        }

        [Fact]
        public void PlusAndAddKeepEveryItemAndOneErrorFailsTheWhole()
        {
            // Success itself holds an item with code 0, so the sum holds items 0 and 7.
            Result sum = Result.Success + new Result(7, ResultSeverity.Warning, "w");
            Assert.True(sum.IsSuccess);
            // Add appends to sum in place and returns the same object.
            Result failed = sum.Add(new Result(8, ResultSeverity.Error, "e"));
            Assert.Same(sum, failed);
            Assert.False(failed.IsSuccess);
            Assert.Equal(new long[] { 0, 7, 8 }, new[] { failed[0].Code, failed[1].Code, failed[2].Code });
        }

        [Fact]
        public void NoDataFoundIsASuccessUntilSomethingFollowsIt()
        {
            Result none = Result.NoDataFound;
            // NoDataFound counts as both a success and a failure at once.
            Assert.True(none.IsSuccess && none.IsNoDataFound && none.HasFailed);
            Result more = none + Result.Success;
            Assert.False(more.IsNoDataFound);
            Assert.False(more.HasFailed);
        }

        [Fact]
        public void AssertThrowsOnlyOnFailure()
        {
            // NoDataFound passes Assert without throwing.
            Result.NoDataFound.Assert();
            ResultException thrown = Assert.Throws<ResultException>(() => new Result(9, ResultSeverity.Severe, "bad").Assert());
            Assert.Contains("bad", thrown.Message);
        }
    }
}
