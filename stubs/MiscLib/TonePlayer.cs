// Replacement for the maker's MiscLib (not available): short signal tones, only what CommunicLib uses.
using System;
using System.Threading.Tasks;

namespace MiscLib
{
    /// <summary>Short beeps played in the background; silent where the system has no beeper.</summary>
    public static class TonePlayer
    {
        public static void PlayTone(int frequencyHz, int durationMs) => Play(new[] { frequencyHz }, durationMs);

        /// <summary>Rising two-tone signal.</summary>
        public static void PlayToneOn() => Play(new[] { 1000, 1500 }, 100);

        /// <summary>Falling two-tone signal.</summary>
        public static void PlayToneOff() => Play(new[] { 1500, 1000 }, 100);

        private static void Play(int[] frequencies, int durationMs)
        {
            Task.Run(() =>
            {
                try
                {
                    foreach (int f in frequencies) Console.Beep(f, durationMs);
                }
                catch (Exception) { }   // no sound device or not supported on this platform
            });
        }
    }
}
