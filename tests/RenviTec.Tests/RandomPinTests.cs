/*
 * Checks RandomPin's digit strings. A plain N-digit string has exactly N digits, and the unique
 * variant never repeats a value, even when a second instance draws or four threads share one
 * instance.
 */
using System.Linq;
using System.Threading.Tasks;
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
        public void CreateUniqueNDigitStringGivesEveryValueOnceAcrossInstances()
        {
            var pin = new RandomPin();
            // 100 draws fill every two-digit string from 00 to 99. The last draw, from a new
            // instance, can only be distinct if used values are tracked beyond a single instance.
            var values = Enumerable.Range(0, 99).Select(i => pin.CreateUniqueNDigitString(2)).ToList();
            values.Add(new RandomPin().CreateUniqueNDigitString(2));
            Assert.All(values, v => Assert.Matches("^[0-9]{2}$", v));
            Assert.Equal(100, values.Distinct().Count());
        }

        [Fact]
        public void CreateUniqueNDigitStringGivesEveryValueOnceAcrossThreads()
        {
            var pin = new RandomPin();
            var values = new string[4][];
            // Draws 6000 four-digit values out of 10000 possible, concurrently across four threads
            // sharing one instance.
            Parallel.For(0, 4, t => values[t] = Enumerable.Range(0, 1500).Select(i => pin.CreateUniqueNDigitString(4)).ToArray());
            Assert.Equal(6000, values.SelectMany(v => v).Distinct().Count());
        }
    }
}
