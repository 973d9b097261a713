using System.Linq;
using BusinessLogic;
using Xunit;

namespace RenviTec.Tests
{
    public class RandomPinTests
    {
        [Fact]
        public void CreateNDigitStringGivesThatManyDigits()
        {
            Assert.Matches("^[0-9]{12}$", new RandomPin().CreateNDigitString(12));
        }

        [Fact]
        public void CreateUniqueNDigitStringGivesEveryValueOnceWithinOneInstance()
        {
            var pin = new RandomPin();
            var values = Enumerable.Range(0, 100).Select(i => pin.CreateUniqueNDigitString(2)).ToList();
            Assert.All(values, v => Assert.Matches("^[0-9]{2}$", v));
            Assert.Equal(100, values.Distinct().Count());
        }
    }
}
