/*
 * Checks that the integers -1, 0 and 1 cast to RESULT_OK, RESULT_CANCELED and RESULT_FIRST_USER in
 * that order.
 */
using Xunit;

public class ANWebViewInitActionTests
{
    [Fact]
    public void AndroidResultIntegersCastToTheirCodes()
    {
        Assert.Equal(AdroidActivityResultCodes.RESULT_OK, (AdroidActivityResultCodes)(-1));
        Assert.Equal(AdroidActivityResultCodes.RESULT_CANCELED, (AdroidActivityResultCodes)0);
        Assert.Equal(AdroidActivityResultCodes.RESULT_FIRST_USER, (AdroidActivityResultCodes)1);
    }
}
