// Stand-in for the Windows speech engine (System.Speech.Synthesis.SpeechSynthesizer), which Mono does not
// have. It speaks nothing: each text given to Speak/SpeakAsync is appended, with the time, rate and volume,
// as one line to speech.txt in the start-up folder (the file a listener or a test reads).
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        /// <summary>-10 … 10, as the Windows engine takes it.</summary>
        public int Rate { get; set; }

        /// <summary>0 … 100.</summary>
        public int Volume { get; set; } = 100;

        public static string OutputFile => Path.Combine(Application.StartupPath, "speech.txt");

        public void Speak(string textToSpeak)
        {
            File.AppendAllText(OutputFile, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}\r\n", DateTime.Now, Rate, Volume, textToSpeak), Encoding.UTF8);
        }

        public void SpeakAsync(string textToSpeak) => Speak(textToSpeak);

        public void Dispose()
        {
        }
    }
}
