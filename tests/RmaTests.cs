using Xunit;

/// <summary>
/// Pins the token for fixed inputs as 32 lowercase hex characters.
/// </summary>
public class RmaTests
{
    //printf '%s' 'SN001M2RMA42638000000000000000REF_SECRET_PLACEHOLDER' | md5sum
    [Fact]
    public void GetToken() => Assert.Equal("9b76d24cc2cf7ffd1454fea64354ae43", new RmaDll.Rma().GetToken("SN001", "M2", "RMA42", "638000000000000000"));
}
