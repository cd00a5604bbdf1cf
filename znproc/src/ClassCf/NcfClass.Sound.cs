/*
 * Speaks a message aloud through System.Speech, reading the rate and volume from tempconfig.ini on
 * every call (defaults 0 and 100); blank messages are skipped.
 */
using System.Speech.Synthesis;
using SkqExtensions;
using ZnDatabaseConnection.ZnPub;

namespace znproc.ClassCf
{
    /// <summary>Calls a patient by voice, at the rate and volume set in 语音设置 (FrmZnSound).</summary>
    public static partial class NcfClass
    {
        public static void ReadSound(string mess)
        {
            if (string.IsNullOrWhiteSpace(mess))
            {
                return;
            }
            using (var synthesizer = new SpeechSynthesizer())
            {
                synthesizer.Rate = DataPublic._znrw.IniReadN("tempconfig.ini", "SoundRate", "0").ToInt();
                synthesizer.Volume = DataPublic._znrw.IniReadN("tempconfig.ini", "SoundVolume", "100").ToInt();
                // Speak is synchronous, so the caller waits until the whole message is spoken
                // before the using block disposes the synthesizer.
                synthesizer.Speak(mess);
            }
        }
    }
}
