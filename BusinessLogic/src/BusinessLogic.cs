using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BusinessLogic
{
    public class PINRequestView
    {
        public long Id { get; set; }
        public string RequestedBy { get; set; }
        public string PinStatusName { get; set; }

        public string PinCategory { get; set; }
        public string PinType { get; set; }

        public string LocalGovt { get; set; }
        public string HealthZone { get; set; }
        public string Ward { get; set; }
        public DateTime RequestedDate { get; set; }
        public string Description { get; set; }
        public string SessionId { get; set; }

        public int Quantity { get; set; }
    }

    public class RandomPin
    {
        private static HashSet<string> Results = new HashSet<string>();
        public string CreateNDigitString(int digitSize)
        {
            var sb = new StringBuilder();
            while (sb.Length < digitSize)
                sb.Append(NextDigit().ToString());

            return sb.ToString();
        }

        public RandomPin()
        {
            // The uniqueness history is static and shared by all instances, so a new instance
            // keeps it.
        }

        /// <summary>
        /// Only a finite number of strings exist per length, for example 100 when digitSize is 2,
        /// so the call after they are all used never returns. The lock serialises use of the shared
        /// history across threads.
        /// </summary>
        public string CreateUniqueNDigitString(int digitSize)
        {
            string result = CreateNDigitString(digitSize);
            lock (Results)
            {
                while (!Results.Add(result))
                    result = CreateNDigitString(digitSize);
            }
            return result;
        }

        /// <summary>
        /// Values 250 to 255 are discarded because 250 is the largest multiple of 10 in a byte, so
        /// each digit 0 to 9 keeps exactly 25 of the accepted values.
        /// </summary>
        private static int NextDigit()
        {
            var buffer = new byte[1];
            // The lock serialises use of the single shared generator across threads.
            lock (RNG)
            {
                do
                {
                    RNG.GetBytes(buffer);
                }
                while (buffer[0] >= 250);
            }
            return buffer[0] % 10;
        }

        private static RandomNumberGenerator RNG = RandomNumberGenerator.Create();
    }
}
