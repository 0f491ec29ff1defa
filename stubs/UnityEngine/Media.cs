// Stand-in for Unity's audio, microphone and web requests (not Unity itself). With no sound device,
// a playing source logs its clip and hands the samples to OnAudioFilterRead frame by frame; the
// microphone (a device stand-in) reads the WAV file that MICROPHONE_WAV names; WWW fetches with
// HttpClient, so the http_proxy setting applies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float[] data = new float[0];
        public int channels = 1;
        public int frequency = 44100;

        public int samples => data.Length / channels;

        public float length => (float)samples / frequency;

        /// <summary>
        /// Unity's AudioClip.Create takes a sample count and makes an empty clip that SetData fills
        /// later; this stub takes the samples themselves and keeps the array it is given.
        /// </summary>
        public static AudioClip Create(string name, float[] data, int channels, int frequency) =>
            new AudioClip { name = name, data = data, channels = channels, frequency = frequency };

        // Reads a 16-bit PCM WAV file; null when the bytes are not one.
        public static AudioClip FromWav(string name, byte[] wav)
        {
            if (wav == null || wav.Length < 12 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE") return null;
            int channels = 1, frequency = 44100, bits = 16;
            for (int at = 12; at + 8 <= wav.Length;)
            {
                string id = Encoding.ASCII.GetString(wav, at, 4);
                int size = BitConverter.ToInt32(wav, at + 4);
                if (id == "fmt ")
                {
                    channels = BitConverter.ToInt16(wav, at + 10);
                    frequency = BitConverter.ToInt32(wav, at + 12);
                    bits = BitConverter.ToInt16(wav, at + 22);
                }
                else if (id == "data" && bits == 16)
                {
                    size = Math.Min(size, wav.Length - at - 8);
                    var data = new float[size / 2];
                    for (int i = 0; i < data.Length; i++) data[i] = BitConverter.ToInt16(wav, at + 8 + 2 * i) / 32768f;
                    return Create(name, data, channels, frequency);
                }
                at += 8 + size + (size & 1);
            }
            return null;
        }
    }

    public class AudioSource : Behaviour
    {
        internal static readonly List<AudioSource> playing = new List<AudioSource>();
        public AudioClip clip;
        public float volume = 1;
        public float pitch = 1;
        int position;

        public bool isPlaying => playing.Contains(this);

        static void Announce(AudioClip clip) =>
            Engine.Write("sound " + (clip == null ? "(none)" : clip.name + " " + clip.length.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + " s"));

        public void Play()
        {
            Announce(clip);
            position = 0;
            if (clip != null && !isPlaying) playing.Add(this);
        }

        public void Stop()
        {
            if (playing.Remove(this)) Engine.Write("stop " + clip?.name);
        }

        /// <summary>
        /// Only logs the clip: nothing is played and volumeScale is ignored, whereas Unity plays
        /// the clip once over whatever the source is playing.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale) => Announce(clip);

        // Hands one frame of the clip's samples to the scripts on this object; ends with the clip.
        internal void Feed(float seconds)
        {
            if (destroyed || clip == null) { playing.Remove(this); return; }
            int count = Math.Min((int)Math.Round(seconds * clip.frequency) * clip.channels, clip.data.Length - position);
            var data = new float[count];
            Array.Copy(clip.data, position, data, 0, count);
            position += count;
            foreach (var script in gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Send(script, "OnAudioFilterRead", data, clip.channels);
            if (position >= clip.data.Length) playing.Remove(this);
        }
    }

    public static class Microphone
    {
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            string path = Environment.GetEnvironmentVariable("MICROPHONE_WAV");
            if (string.IsNullOrEmpty(path)) return null;
            var recorded = AudioClip.FromWav("Microphone", File.Exists(path) ? File.ReadAllBytes(path) : null);
            var data = new float[lengthSec * frequency];
            // Each sample asked for is taken from the file at the same time, at the file's own rate.
            for (int i = 0; recorded != null && i < data.Length; i++)
            {
                long at = (long)i * recorded.frequency / frequency * recorded.channels;
                if (at >= recorded.data.Length) break;
                data[i] = recorded.data[at];
            }
            Engine.Write("microphone recording " + lengthSec + " s");
            return AudioClip.Create("Microphone", data, 1, frequency);
        }
    }

    public class WWW
    {
        public readonly string url;
        public readonly string error;
        public readonly byte[] bytes = new byte[0];

        /// <summary>
        /// Unlike Unity's WWW, which downloads in the background, the constructor blocks until the
        /// file is read or the request ends, so isDone is always true.
        /// </summary>
        public WWW(string url)
        {
            this.url = url;
            try
            {
                if (url.StartsWith("file://")) bytes = File.ReadAllBytes(url.Substring(7));
                else bytes = Fetch(url);
            }
            catch (Exception e)
            {
                error = e.InnerException?.Message ?? e.Message;
            }
        }

        static byte[] Fetch(string url)
        {
            string proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
            var handler = new HttpClientHandler { UseProxy = !string.IsNullOrEmpty(proxy) };
            if (handler.UseProxy) handler.Proxy = new WebProxy(proxy);
            using var client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
            using var response = client.GetAsync(url).GetAwaiter().GetResult();
            if (!response.IsSuccessStatusCode) throw new Exception((int)response.StatusCode + " " + response.ReasonPhrase);
            return response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
        }

        public bool isDone => true;

        public string text => Encoding.UTF8.GetString(bytes);

        public AudioClip GetAudioClip(bool threeD) => AudioClip.FromWav(Path.GetFileName(url), bytes);

        /// <summary>
        /// Uri.EscapeDataString writes a space as %20, where Unity's EscapeURL writes +.
        /// </summary>
        public static string EscapeURL(string s) => Uri.EscapeDataString(s ?? "");
    }
}
