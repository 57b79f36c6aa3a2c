using Xamarin.Forms;

namespace obviZa
{
    /// <summary>
    /// The platform's side of IMYGlobalInterfaces: toasts show on the phone's screen, and the
    /// audio player plays (shows) the named file. An empty name throws, so that the pages fall
    /// back to text-to-speech.
    /// </summary>
    public class MYPlatformInterfaces : IMYGlobalInterfaces
    {
        public void MYLongToastAlert(string message) => Phone.Phone.Toast(message);

        public void MYShortToastAlert(string message) => Phone.Phone.Toast(message);

        public void MYPlayAudioFile(string filename)
        {
            if (string.IsNullOrWhiteSpace(filename))
                throw new ArgumentException("There is no audio file to play.");
            Console.WriteLine("[audio] " + filename);
        }
    }
}
