using BusinessLogic;
using DataLayer;
using DPFP;
using DPFP.Processing;
using DPFP.Verification;
using System.IO;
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
            EnrolleeDbAccess e = new EnrolleeDbAccess();
            bool fingerFound = false;


            DPFP.Verification.Verification Verificator = new DPFP.Verification.Verification();

            DPFP.Processing.FeatureExtraction Extractor = new DPFP.Processing.FeatureExtraction();  // The feature extractor
            DPFP.Verification.Verification.Result result = new DPFP.Verification.Verification.Result();
            DPFP.FeatureSet features = new FeatureSet();

            DPFP.Template tpltTemp = new DPFP.Template();

            DPFP.Sample sample = new DPFP.Sample();


            try
            {
                // An SDK error on any stored template ends the whole scan. The method then returns
                // false, even if later records were never checked.
                foreach (FingerPrint f in e.GetFingerPrints())
                {
                    var byteData = f.fingerTemplate.ToArray();

                    var template2 = new MemoryStream(byteData);
                    // The same Template object is refilled on each pass, so only the current
                    // record's data is held when it is compared by its bytes.
                    tpltTemp.DeSerialize(byteData);
                    if (tpltTemp.Bytes.SequenceEqual(template.Bytes))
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
