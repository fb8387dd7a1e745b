// Stands in for System.Speech (a speech device), which Mono does not have.
// Instead of speaking, the synthesizer writes what it would say, as one line
// of text, to standard output. Only the members that Penguin Alerts calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public enum VoiceGender { Female }

    public enum VoiceAge { Adult }

    public enum SayAs { NumberCardinal }

    public class PromptBuilder
    {
        private readonly List<string> parts = new List<string>();

        public PromptBuilder(CultureInfo culture)
        {
        }

        public void AppendText(string textToSpeak)
        {
            parts.Add(textToSpeak);
        }

        public void AppendTextWithHint(string textToSpeak, SayAs sayAs)
        {
            parts.Add(textToSpeak);
        }

        internal string Text => string.Join(" ", parts);
    }

    public class SpeechSynthesizer
    {
        public int Volume { get; set; }

        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void SelectVoiceByHints(VoiceGender gender, VoiceAge age)
        {
        }

        public void SpeakAsync(PromptBuilder promptBuilder)
        {
            Console.Out.WriteLine(promptBuilder.Text);
            Console.Out.Flush();
        }

        public void SpeakAsyncCancelAll()
        {
        }
    }
}
