/*
 * Plain mutable holder for one enrollee's enrollment and verification state; nothing here checks
 * ranges or call order.
 */
using System.Windows.Forms;

namespace RenviTec
{
    public class AppData
    {
        public const int MaxFingers = 10;

        /// <summary>
        /// Defaults to the MaxFingers cap of 10.
        /// </summary>
        public int MaxEnrollFingerCount = MaxFingers;
        public bool IsEventHandlerSucceeds = true;

        public int EnrolleeId;
        public int EnrolledFingersMask;

        public string EnrolleeNumber = "";
        public string enrolleeSessionid = "";


        public bool IsFeatureSetMatched;
        public int FalseAcceptRate;

        public int typeId;





    }
}
