// Stand-in for the ZXing.Net.Mobile.Forms package: the camera scanner page. Its camera is a
// picture file (greyscale PGM, P2 or P5) handed to TakePicture, which decodes it with the real
// ZXing.Net package; a code found while IsAnalyzing raises OnScanResult, a picture without a
// code raises nothing.
using System;
using System.IO;
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerPage : ContentPage
    {
        public bool IsAnalyzing { get; set; } = true;

        public event ScanResultDelegate OnScanResult;

        public ZXingScannerPage()
        {
            Title = "Scanner";
            Content = new Label { Text = "Camera: waiting for a picture" };
        }

        // Returns the decoded text, or null when the picture holds no code.
        public string TakePicture(string file)
        {
            var source = new RGBLuminanceSource(ReadPgm(file, out int width, out int height), width, height, RGBLuminanceSource.BitmapFormat.Gray8);
            var reader = new BarcodeReaderGeneric { AutoRotate = true };
            reader.Options.TryHarder = true;
            Result result = reader.Decode(source);
            if (result != null && IsAnalyzing)
                OnScanResult?.Invoke(result);
            return result?.Text;
        }

        static byte[] ReadPgm(string file, out int width, out int height)
        {
            byte[] data = File.ReadAllBytes(file);
            int pos = 0;
            string Next()
            {
                while (pos < data.Length && (char.IsWhiteSpace((char)data[pos]) || data[pos] == '#'))
                {
                    if (data[pos] == '#') while (pos < data.Length && data[pos] != '\n') pos++;
                    else pos++;
                }
                int start = pos;
                while (pos < data.Length && !char.IsWhiteSpace((char)data[pos])) pos++;
                return System.Text.Encoding.ASCII.GetString(data, start, pos - start);
            }
            string magic = Next();
            if (magic != "P2" && magic != "P5")
                throw new InvalidDataException("Not a greyscale PGM picture: " + file);
            width = int.Parse(Next());
            height = int.Parse(Next());
            int max = int.Parse(Next());
            var pixels = new byte[width * height];
            if (magic == "P5")
            {
                pos++;
                Array.Copy(data, pos, pixels, 0, pixels.Length);
            }
            else
            {
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = (byte)(int.Parse(Next()) * 255 / max);
            }
            return pixels;
        }
    }
}
