// Stand-in for the fingerprint reader's SDK, which no registry serves: a template holds the bytes
// it was read from, and two templates are equal when their bytes are. No reader is driven.
using System.Linq;

namespace DPFP
{
    public class Template
    {
        private byte[] data = new byte[0];

        /// <summary>
        /// Reads the template from its stored bytes; empty data is not a template.
        /// </summary>
        public void DeSerialize(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                throw new Error.SDKException("The template data is empty.");
            }
            data = bytes.ToArray();
        }

        public static bool operator ==(Template a, Template b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.data.SequenceEqual(b.data);
        }

        public static bool operator !=(Template a, Template b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == obj as Template;
        }

        public override int GetHashCode()
        {
            return data.Aggregate(17, (hash, b) => hash * 31 + b);
        }
    }

    public class FeatureSet
    {
    }

    public class Sample
    {
    }
}

namespace DPFP.Processing
{
    public class FeatureExtraction
    {
    }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
        }
    }
}

namespace DPFP.Error
{
    public class SDKException : System.Exception
    {
        public SDKException(string message) : base(message)
        {
        }
    }
}
