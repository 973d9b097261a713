// Stand-in for the fingerprint reader's SDK, which no registry serves: a template holds the bytes
// it was read from and gives them back. No reader is driven.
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

        public byte[] Bytes
        {
            get { return data.ToArray(); }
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
