/*
 * Checks Login.SignIn against the seeded user "station". A wrong password or an empty name returns
 * a message, while the correct pair returns null and leaves GetUserId at 1.
 */
using Xunit;

namespace RenviTec.Tests
{
    public class SignInTests : Store
    {
        [Fact]
        public void SeedUserSignsInAndWrongOrEmptyOnesAreRefused()
        {
            Assert.Equal("Invalid User Name or Password", Login.SignIn("station", "wrong"));
            Assert.Equal("User Name and Password are required", Login.SignIn("", "station"));
            Assert.Null(Login.SignIn("station", "station"));
            Assert.Equal(1, Login.GetUserId());
        }
    }
}
