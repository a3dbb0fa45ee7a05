// Stand-in for SpeechLib, the COM interop of the Windows Speech API (SAPI 5) that FrmYuYinBoBao
// uses to read text aloud. The speaking is handed to Debian's espeak-ng: GetVoices lists the
// voices that `espeak-ng --voices` names, Speak starts espeak-ng with the text, and Rate, Volume
// and Voice become its -s, -a and -v options. Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2,
    }

    public interface ISpeechObjectToken
    {
        string Id { get; }
        string GetDescription(int Locale = 0);
    }

    public interface ISpeechObjectTokens : IEnumerable
    {
        int Count { get; }
        ISpeechObjectToken Item(int Index);
    }

    public interface SpVoice
    {
        int Rate { get; set; }
        int Volume { get; set; }
        ISpeechObjectToken Voice { get; set; }
        ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "");
        int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault);
        void Resume();
    }

    /// <summary>One espeak-ng voice: Id is the voice file (the -v argument), the description its name.</summary>
    class EspeakVoice : ISpeechObjectToken
    {
        readonly string file, name;
        public EspeakVoice(string file, string name) { this.file = file; this.name = name; }
        public string Id { get { return file; } }
        public string GetDescription(int Locale = 0) { return name; }
    }

    class EspeakVoices : ISpeechObjectTokens
    {
        readonly List<ISpeechObjectToken> list;
        public EspeakVoices(List<ISpeechObjectToken> list) { this.list = list; }
        public int Count { get { return list.Count; } }
        public ISpeechObjectToken Item(int Index) { return list[Index]; }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    public class SpVoiceClass : SpVoice
    {
        Process speaking;
        Task queue = Task.FromResult(0);
        int streams, purged;
        int rate, volume = 100;

        /// <summary>SAPI's rate, -10 (slowest) to 10 (fastest); 0 is espeak-ng's 175 words a minute.</summary>
        public int Rate
        {
            get { return rate; }
            set { rate = Math.Max(-10, Math.Min(10, value)); }
        }

        /// <summary>SAPI's volume, 0 to 100, passed as espeak-ng's amplitude (100 is its default).</summary>
        public int Volume
        {
            get { return volume; }
            set { volume = Math.Max(0, Math.Min(100, value)); }
        }

        public ISpeechObjectToken Voice { get; set; }

        public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
        {
            var voices = new List<ISpeechObjectToken>();
            var psi = new ProcessStartInfo("espeak-ng", "--voices")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            using (var p = Process.Start(psi))
            {
                string header = p.StandardOutput.ReadLine();
                string line;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    // Pty Language Age/Gender VoiceName File (Other Languages); names use _ for spaces.
                    string[] cols = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (cols.Length >= 5)
                        voices.Add(new EspeakVoice(cols[4], cols[3].Replace('_', ' ')));
                }
                p.WaitForExit();
            }
            return new EspeakVoices(voices);
        }

        /// <summary>
        /// Speaks the text after what is still queued (SAPI's order); SVSFPurgeBeforeSpeak stops the
        /// speaking and drops the queue first; without SVSFlagsAsync it returns when done.
        /// </summary>
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
        {
            Task next;
            lock (this)
            {
                if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
                {
                    purged = streams;
                    if (speaking != null && !speaking.HasExited)
                        speaking.Kill();
                }
                int wpm = (int)Math.Round(175 * Math.Pow(3, rate / 10.0));
                string args = "--stdin -b 1 -s " + wpm + " -a " + volume;
                if (Voice != null)
                    args += " -v " + Voice.Id;
                int stream = ++streams;
                next = queue.ContinueWith(t => Run(stream, args, Text ?? ""));
                queue = next;
            }
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
                next.Wait();
            return streams;
        }

        void Run(int stream, string args, string text)
        {
            Process p;
            lock (this)
            {
                if (stream <= purged)
                    return;
                p = speaking = Process.Start(new ProcessStartInfo("espeak-ng", args) { UseShellExecute = false, RedirectStandardInput = true });
            }
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            p.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
            p.StandardInput.Close();
            p.WaitForExit();
        }

        /// <summary>Lets a stopped espeak-ng go on speaking.</summary>
        public void Resume()
        {
            if (speaking != null && !speaking.HasExited)
                Process.Start(new ProcessStartInfo("kill", "-CONT " + speaking.Id) { UseShellExecute = false }).WaitForExit();
        }
    }
}
