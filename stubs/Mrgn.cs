// Replacement for the Mrgn library: MorgenClass sends text as Morse tones (built as a WAV and played
// with System.Media.SoundPlayer); ManaClass is a stand-in for the screen rotation and turns nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Media;
using System.Text;
using System.Threading;

namespace Mrgn
{
    /// <summary>
    /// Stand-in for the screen rotation: keeps Orient (3 rotated, 0 default), OrientScr does nothing.
    /// </summary>
    public class ManaClass
    {
        public int Orient { get; set; }

        public void OrientScr()
        {
        }
    }

    /// <summary>
    /// Morse keyer. Timing in units of the dot length Duration (ms): dot 1, dash 3 x CorrectDot,
    /// gap inside a character 1, gap between characters 3 x CorrectPause, and each space a word gap
    /// of 7 x CorrectPause. Characters without a Morse code are skipped.
    /// </summary>
    public class MorgenClass
    {
        private const int SampleRate = 22050;
        private static readonly Dictionary<char, string> codes = new Dictionary<char, string>
        {
            {'A', ".-"}, {'B', "-..."}, {'C', "-.-."}, {'D', "-.."}, {'E', "."}, {'F', "..-."},
            {'G', "--."}, {'H', "...."}, {'I', ".."}, {'J', ".---"}, {'K', "-.-"}, {'L', ".-.."},
            {'M', "--"}, {'N', "-."}, {'O', "---"}, {'P', ".--."}, {'Q', "--.-"}, {'R', ".-."},
            {'S', "..."}, {'T', "-"}, {'U', "..-"}, {'V', "...-"}, {'W', ".--"}, {'X', "-..-"},
            {'Y', "-.--"}, {'Z', "--.."},
            {'0', "-----"}, {'1', ".----"}, {'2', "..---"}, {'3', "...--"}, {'4', "....-"},
            {'5', "....."}, {'6', "-...."}, {'7', "--..."}, {'8', "---.."}, {'9', "----."},
            {'.', ".-.-.-"}, {',', "--..--"}, {'?', "..--.."}, {'\'', ".----."}, {'!', "-.-.--"},
            {'/', "-..-."}, {'(', "-.--."}, {')', "-.--.-"}, {'&', ".-..."}, {':', "---..."},
            {';', "-.-.-."}, {'=', "-...-"}, {'+', ".-.-."}, {'-', "-....-"}, {'"', ".-..-."},
            {'@', ".--.-."}
        };
        private int playing;

        public MorgenClass()
        {
            Duration = 60;
            CorrectDot = 1;
            CorrectPause = 1;
            Frequency = 800;
        }

        /// <summary>Dot length in milliseconds.</summary>
        public long Duration { get; set; }

        /// <summary>Factor on the dash length (the program feeds its dash correction / 100).</summary>
        public double CorrectDot { get; set; }

        /// <summary>Factor on the gaps between characters and words.</summary>
        public double CorrectPause { get; set; }

        /// <summary>Tone frequency in Hz.</summary>
        public double Frequency { get; set; }

        /// <summary>
        /// Starts sending and returns at once. When the environment variable CW_WAV names a file,
        /// the WAV is written there instead of played.
        /// </summary>
        public void PlayStr(string text)
        {
            byte[] wav = Wave(text);
            string file = Environment.GetEnvironmentVariable("CW_WAV");
            if (!string.IsNullOrEmpty(file))
            {
                File.WriteAllBytes(file, wav);
                return;
            }
            Interlocked.Increment(ref playing);
            Thread thread = new Thread(delegate () { Play(wav); });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// True once everything started by PlayStr has finished.
        /// </summary>
        public bool PlayEnd()
        {
            return Thread.VolatileRead(ref playing) == 0;
        }

        /// <summary>
        /// A failure to play (no sound device) is swallowed; playback then still ends only after
        /// the length of the sound, so the caller keeps the Morse pace. Without a sound device
        /// Mono's PlaySync never returns, so the player is stopped half a second after the sound's
        /// length.
        /// </summary>
        private void Play(byte[] wav)
        {
            TimeSpan length = TimeSpan.FromSeconds((wav.Length - 44) / (2.0 * SampleRate));
            DateTime end = DateTime.UtcNow + length;
            try
            {
                using (SoundPlayer player = new SoundPlayer(new MemoryStream(wav)))
                using (Timer stop = new Timer(delegate { try { player.Stop(); } catch { } }, null, length + TimeSpan.FromMilliseconds(500), Timeout.InfiniteTimeSpan))
                {
                    player.PlaySync();
                }
            }
            catch
            {
            }
            TimeSpan rest = end - DateTime.UtcNow;
            if (rest > TimeSpan.Zero) Thread.Sleep(rest);
            Interlocked.Decrement(ref playing);
        }

        /// <summary>
        /// The text as on/off spans in milliseconds (true = tone).
        /// </summary>
        private List<KeyValuePair<bool, double>> Spans(string text)
        {
            List<KeyValuePair<bool, double>> spans = new List<KeyValuePair<bool, double>>();
            double dot = Duration;
            bool afterCharacter = false;
            foreach (char c in text.ToUpperInvariant())
            {
                string code;
                if (c == ' ')
                {
                    spans.Add(new KeyValuePair<bool, double>(false, 7 * dot * CorrectPause));
                    afterCharacter = false;
                }
                else if (codes.TryGetValue(c, out code))
                {
                    if (afterCharacter) spans.Add(new KeyValuePair<bool, double>(false, 3 * dot * CorrectPause));
                    for (int i = 0; i < code.Length; i++)
                    {
                        if (i > 0) spans.Add(new KeyValuePair<bool, double>(false, dot));
                        spans.Add(new KeyValuePair<bool, double>(true, code[i] == '.' ? dot : 3 * dot * CorrectDot));
                    }
                    afterCharacter = true;
                }
            }
            return spans;
        }

        /// <summary>
        /// 16-bit mono PCM WAV of the text. Span ends are placed on the running time, so rounding
        /// does not add up; each tone rises and falls over up to 5 ms to avoid clicks.
        /// </summary>
        private byte[] Wave(string text)
        {
            List<KeyValuePair<bool, double>> spans = Spans(text);
            double total = 0;
            foreach (KeyValuePair<bool, double> span in spans) total += span.Value;
            int count = (int)Math.Round(total * SampleRate / 1000);
            MemoryStream stream = new MemoryStream(44 + 2 * count);
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + 2 * count);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)1);
            writer.Write(SampleRate);
            writer.Write(2 * SampleRate);
            writer.Write((short)2);
            writer.Write((short)16);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(2 * count);
            double time = 0;
            int start = 0;
            foreach (KeyValuePair<bool, double> span in spans)
            {
                time += span.Value;
                int end = Math.Min(count, (int)Math.Round(time * SampleRate / 1000));
                int length = end - start;
                int ramp = Math.Min(SampleRate / 200, length / 2);
                for (int i = 0; i < length; i++)
                {
                    double sample = 0;
                    if (span.Key)
                    {
                        double edge = Math.Min(i, length - 1 - i);
                        double gain = edge < ramp ? 0.5 - 0.5 * Math.Cos(Math.PI * edge / ramp) : 1;
                        sample = 0.5 * gain * Math.Sin(2 * Math.PI * Frequency * (start + i) / SampleRate);
                    }
                    writer.Write((short)(sample * short.MaxValue));
                }
                start = end;
            }
            writer.Flush();
            return stream.ToArray();
        }
    }
}
