using BusinessLogic;
using DataLayer;
using DPFP;
using System.Linq;

namespace RenviTec
{

    public class AppCode
    {


        /// <summary>
        /// Scans every stored fingerprint for the given template and stops at the first hit.
        /// Returns false when no fingerprints are stored.
        /// </summary>
        public bool CheckIfFingerExist(Template template)
        {
            EnrolleeDbAccess enrolleeDb = new EnrolleeDbAccess();
            bool fingerFound = false;


            DPFP.Template storedTemplate = new DPFP.Template();


            try
            {
                // An SDK error on any stored template ends the whole scan. The method then returns
                // false, even if later records were never checked.
                foreach (FingerPrint f in enrolleeDb.GetFingerPrints())
                {
                    var byteData = f.fingerTemplate.ToArray();

                    // The same Template object is refilled on each pass, so only the current
                    // record's data is held when it is compared by its bytes.
                    storedTemplate.DeSerialize(byteData);
                    if (storedTemplate.Bytes.SequenceEqual(template.Bytes))
                    {
                        fingerFound = true;
                        break;
                    }
                }

            }
            catch (DPFP.Error.SDKException)
            {


            }
            return fingerFound;


        }
    }
}
