/*
 * Declares the platform services that shared code resolves through DependencyService: showing a
 * long or short toast message and playing an audio file by name.
 */
namespace obviZa
{
    // ********************************************************************
    // ************************************************* INTERFACES
    public interface IMYGlobalInterfaces
        {
        /// <summary>
        /// Settings uses this for connection failures, which it reports with the long toast.
        /// </summary>
        void MYLongToastAlert(string message);
        /// <summary>
        /// Settings uses this for an invalid email flag, which it reports with the short toast.
        /// </summary>
        void MYShortToastAlert(string message);
        void MYPlayAudioFile(string filename);
        }
    // ************************************************* INTERFACES
    // ********************************************************************

}
