// Stand-in of System.Speech.Synthesis (absent under Mono): the synthesizer makes no sound; it writes
// what it would say, with its rate, to the console.
using System;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer
    {
        /// <summary>Speaking rate, -10 to 10.</summary>
        public int Rate { get; set; }

        public void SpeakAsync(string textToSpeak)
        {
            Console.WriteLine("[speech rate {0}] {1}", Rate, textToSpeak);
        }
    }
}
