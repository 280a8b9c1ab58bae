/*
 * Tests the audio logic blocks by finding them by name through reflection, so each data row names
 * a block class and its fields as strings. Block builds a block from its class name, and V reads
 * one of its public Variable fields. Share puts one block's Variable into another block's field so
 * that both read and write the same value. Connect and Run then execute the chain and return what
 * fired. RoundTrip covers the component property Set/Get pairs, and the other tests cover
 * playback, sample data, listener and settings values, the microphone, and the Error path for an
 * empty or wrong-typed instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    public class AudioTests
    {
        /// <summary>
        /// Class names are looked up in the assembly that holds AudioSourcePlayDo, with the
        /// namespace prefix added here. throwOnError is true, so a misspelled name throws at once
        /// instead of returning null.
        /// </summary>
        static LogicBlock Block(string name) =>
            (LogicBlock)Activator.CreateInstance(typeof(AudioSourcePlayDo).Assembly.GetType("Obvobex.Elrivik.UnityEngineBlocks." + name, true));

        /// <summary>
        /// GetField finds only public fields; an unknown field name gives null, and the GetValue
        /// call then throws.
        /// </summary>
        static Variable V(LogicBlock block, string field) => (Variable)block.GetType().GetField(field).GetValue(block);

        /// <summary>
        /// The target field receives the very Variable object held by the source field, which is
        /// how these tests wire one block to another.
        /// </summary>
        static void Share(LogicBlock from, string field, LogicBlock to, string toField) =>
            to.GetType().GetField(toField).SetValue(to, V(from, field));

        /// <summary>
        /// The assembly-qualified name resolves the component type inside the UnityEngine assembly,
        /// and an unknown type name throws.
        /// </summary>
        static Component Add(string type) =>
            new GameObject("audio").AddComponent(Type.GetType("UnityEngine." + type + ", UnityEngine", true));

        /// <summary>A Set block writes the value; the Get block wired to its Exit reads it back.</summary>
        static object RoundTrip(string type, string prop, object value)
        {
            // Block names are type + property + Set or Get; for example, AudioSource with volume
            // gives AudioSourcevolumeSet and AudioSourcevolumeGet.
            var set = Block(type + prop + "Set");
            var get = Block(type + prop + "Get");
            V(set, type + "In").Value = Add(type);
            // The instance input is named type + In, and the value input property + In.
            V(set, prop + "In").Value = value;
            Share(set, type + "In", get, type + "In");
            set.Connect("Exit", get);
            Assert.Equal(new[] { "Exit" }, Run(set));
            // The Get block's output field is the property lowercased plus Out; for example,
            // timeSamples is read from timesamplesOut.
            return V(get, prop.ToLowerInvariant() + "Out").Value;
        }

        /// <summary>
        /// Each row gives a component type, the property name exactly as it appears in the block
        /// names, and a value to write; enum values are given as cast numbers.
        /// </summary>
        public static IEnumerable<object[]> ComponentProperties => new[]
        {
            new object[] { "AudioSource", "clip", AudioClip.Create("c", 10, 1, 10, false, false) },
            new object[] { "AudioSource", "volume", 0.3f },
            new object[] { "AudioSource", "pitch", 1.5f },
            new object[] { "AudioSource", "loop", true },
            new object[] { "AudioSource", "mute", true },
            new object[] { "AudioSource", "time", 2.5f },
            new object[] { "AudioSource", "timeSamples", 4410 },
            new object[] { "AudioSource", "priority", 64 },
            new object[] { "AudioSource", "panLevel", 0.7f },
            new object[] { "AudioSource", "pan", -0.5f },
            new object[] { "AudioSource", "spread", 90f },
            new object[] { "AudioSource", "dopplerLevel", 2f },
            new object[] { "AudioSource", "minDistance", 3f },
            new object[] { "AudioSource", "maxDistance", 300f },
            new object[] { "AudioSource", "rolloffMode", (AudioRolloffMode)1 },
            new object[] { "AudioSource", "playOnAwake", true },
            new object[] { "AudioSource", "ignoreListenerVolume", true },
            new object[] { "AudioSource", "bypassEffects", true },
            new object[] { "AudioSource", "velocityUpdateMode", (AudioVelocityUpdateMode)2 },
            new object[] { "AudioListener", "velocityUpdateMode", (AudioVelocityUpdateMode)1 },
            new object[] { "AudioChorusFilter", "dryMix", 0.4f },
            new object[] { "AudioChorusFilter", "wetMix1", 0.1f },
            new object[] { "AudioChorusFilter", "wetMix2", 0.2f },
            new object[] { "AudioChorusFilter", "wetMix3", 0.3f },
            new object[] { "AudioChorusFilter", "delay", 40f },
            new object[] { "AudioChorusFilter", "rate", 0.8f },
            new object[] { "AudioChorusFilter", "depth", 0.03f },
            new object[] { "AudioChorusFilter", "feedback", 0.5f },
            new object[] { "AudioDistortionFilter", "distortionLevel", 0.6f },
            new object[] { "AudioEchoFilter", "delay", 500f },
            new object[] { "AudioEchoFilter", "decayRatio", 0.5f },
            new object[] { "AudioEchoFilter", "dryMix", 0.9f },
            new object[] { "AudioEchoFilter", "wetMix", 0.7f },
            new object[] { "AudioHighPassFilter", "highpassResonaceQ", 1.2f },
            new object[] { "AudioLowPassFilter", "cutoffFrequency", 5000f },
            new object[] { "AudioLowPassFilter", "lowpassResonaceQ", 1.1f },
            new object[] { "AudioReverbFilter", "reverbPreset", (AudioReverbPreset)3 },
            new object[] { "AudioReverbFilter", "dryLevel", -100f },
            new object[] { "AudioReverbFilter", "room", -1000f },
            new object[] { "AudioReverbFilter", "roomHF", -200f },
            new object[] { "AudioReverbFilter", "roomLF", -300f },
            new object[] { "AudioReverbFilter", "roomRolloff", 1f },
            new object[] { "AudioReverbFilter", "decayTime", 1.5f },
            new object[] { "AudioReverbFilter", "decayHFRatio", 0.5f },
            new object[] { "AudioReverbFilter", "reflectionsLevel", -500f },
            new object[] { "AudioReverbFilter", "reflectionsDelay", 0.02f },
            new object[] { "AudioReverbFilter", "reverbLevel", 200f },
            new object[] { "AudioReverbFilter", "reverbDelay", 0.04f },
            new object[] { "AudioReverbFilter", "diffusion", 80f },
            new object[] { "AudioReverbFilter", "density", 90f },
            new object[] { "AudioReverbFilter", "hfReference", 4000f },
            new object[] { "AudioReverbFilter", "lFReference", 250f },
            new object[] { "AudioReverbZone", "minDistance", 5f },
            new object[] { "AudioReverbZone", "maxDistance", 20f },
            new object[] { "AudioReverbZone", "reverbPreset", (AudioReverbPreset)2 },
            new object[] { "AudioReverbZone", "room", -900 },
            new object[] { "AudioReverbZone", "roomHF", -80 },
            new object[] { "AudioReverbZone", "roomLF", -70 },
            new object[] { "AudioReverbZone", "decayTime", 2.2f },
            new object[] { "AudioReverbZone", "decayHFRatio", 0.6f },
            new object[] { "AudioReverbZone", "reflections", -600 },
            new object[] { "AudioReverbZone", "reflectionsDelay", 0.01f },
            new object[] { "AudioReverbZone", "reverb", 150 },
            new object[] { "AudioReverbZone", "reverbDelay", 0.03f },
            new object[] { "AudioReverbZone", "HFReference", 4500f },
            new object[] { "AudioReverbZone", "LFReference", 200f },
            new object[] { "AudioReverbZone", "roomRolloffFactor", 0.5f },
            new object[] { "AudioReverbZone", "diffusion", 70f },
            new object[] { "AudioReverbZone", "density", 60f },
        };

        [Theory]
        [MemberData(nameof(ComponentProperties))]
        public void ComponentPropertySetIsReadBack(string type, string prop, object value)
        {
            // Assert.Equal compares boxed values, so each value must come back as the same type as
            // well as an equal value.
            Assert.Equal(value, RoundTrip(type, prop, value));
        }

        [Fact]
        public void HighPassCutoffSetIsKeptOnTheFilter()
        {
            // The part has a cutoffFrequency Set block for the high-pass filter but no Get block.
            var filter = (AudioHighPassFilter)Add("AudioHighPassFilter");
            var set = Block("AudioHighPassFiltercutoffFrequencySet");
            // The block writes to this filter instance, and the result is then read directly from
            // the filter's property.
            V(set, "AudioHighPassFilterIn").Value = filter;
            V(set, "cutoffFrequencyIn").Value = 800f;
            Assert.Equal(new[] { "Exit" }, Run(set));
            Assert.Equal(800f, filter.cutoffFrequency);
        }

        [Fact]
        public void IsPlayingFollowsPlayPauseStopAndPlayOneShot()
        {
            var source = Add("AudioSource");
            // One isPlaying block bound to the same source is re-run on every step's Exit, so it
            // reports the state each step leaves.
            var isPlaying = Block("AudioSourceisPlayingGet");
            V(isPlaying, "AudioSourceIn").Value = source;
            var clip = AudioClip.Create("shot", 100, 1, 100, false, false);
            // Each step gives a block name, a delegate that sets its extra inputs, and the
            // isPlaying value expected afterwards. Order matters, because each step starts from
            // the state the previous step left.
            var steps = new (string block, Action<LogicBlock> input, bool playing)[]
            {
                ("AudioSourcePlayDo1", b => { }, true),
                ("AudioSourcePauseDo", b => { }, false),
                ("AudioSourcePlayDo", b => V(b, "delayIn").Value = 44100UL, true),
                ("AudioSourceStopDo", b => { }, false),
                ("AudioSourcePlayOneShotDo1", b => V(b, "clipIn").Value = clip, true),
                ("AudioSourceStopDo", b => { }, false),
                ("AudioSourcePlayOneShotDo", b => { V(b, "clipIn").Value = clip; V(b, "volumeScaleIn").Value = 0.5f; }, true),
            };
            foreach (var (name, input, playing) in steps)
            {
                var block = Block(name);
                V(block, "AudioSourceIn").Value = source;
                input(block);
                block.Connect("Exit", isPlaying);
                Assert.Equal(new[] { "Exit" }, Run(block));
                Assert.Equal(playing, V(isPlaying, "isplayingOut").Value);
                // Every block in the sequence also returns the source it acted on as its result.
                Assert.Same(source, V(block, "result").Value);
            }
        }

        [Theory]
        [InlineData("AudioSourceGetOutputDataDo", true)]
        [InlineData("AudioSourceGetSpectrumDataDo", true)]
        [InlineData("AudioListenerGetOutputDataDo", false)]
        [InlineData("AudioListenerGetSpectrumDataDo", false)]
        public void OutputAndSpectrumDataFillTheCallersArrayWithSilence(string name, bool onSource)
        {
            var block = Block(name);
            if (onSource)
                V(block, "AudioSourceIn").Value = Add("AudioSource");
            // The samples start as non-zero values, so the all-zero check shows that the block
            // overwrote them.
            var samples = new[] { 1f, 0.5f, -1f, 0.25f };
            V(block, "samplesIn").Value = samples;
            V(block, "channelIn").Value = 0;
            // A window input is given only to blocks that declare a windowIn field; the others run
            // without one.
            if (block.GetType().GetField("windowIn") != null)
                V(block, "windowIn").Value = (FFTWindow)0;
            Assert.Equal(new[] { "Exit" }, Run(block));
            // samplesOut must be the caller's own array, filled with zeros in place rather than
            // replaced by a new array.
            Assert.Same(samples, V(block, "samplesOut").Value);
            Assert.All(samples, s => Assert.Equal(0f, s));
        }

        [Theory]
        [InlineData("AudioSourcePlayClipAtPointDo", 1f)]
        [InlineData("AudioSourcePlayClipAtPointDo1", 0.4f)]
        public void PlayClipAtPointPlaysTheClipAtThePosition(string name, float volume)
        {
            // Afterwards the test finds the clip by reference among all AudioSources; Single fails
            // if no source, or more than one, holds this clip.
            var clip = AudioClip.Create("point" + name, 50, 1, 50, true, false);
            var block = Block(name);
            V(block, "clipIn").Value = clip;
            V(block, "positionIn").Value = new Vector3(4, 5, 6);
            // Only one overload declares volumeIn; for the other row, the playing source must be
            // at volume 1.
            if (block.GetType().GetField("volumeIn") != null)
                V(block, "volumeIn").Value = volume;
            Assert.Equal(new[] { "Exit" }, Run(block));
            var source = UnityEngine.Object.FindObjectsOfType(typeof(AudioSource)).Cast<AudioSource>().Single(s => s.clip == clip);
            Assert.True(source.isPlaying);
            Assert.Equal(volume, source.volume);
            Assert.Equal(new Vector3(4, 5, 6), source.transform.position);
        }

        [Fact]
        public void ListenerVolumeAndPauseAreReadBack()
        {
            // Listener fields here take the plain property name, with no In or Out suffix. Each
            // pair runs a Set block, then reads the field of the same name on a fresh Get block
            // that is never run. pause is set to true and then back to false.
            foreach (var (prop, value) in new (string, object)[] { ("volume", 0.35f), ("pause", true), ("pause", false) })
            {
                var set = Block("AudioListener" + prop + "Set");
                V(set, prop).Value = value;
                Assert.Equal(new[] { "Exit" }, Run(set));
                Assert.Equal(value, V(Block("AudioListener" + prop + "Get"), prop).Value);
            }
        }

        [Fact]
        public void ClipFromCreateReportsItsFormatAndKeepsItsSamples()
        {
            // Worked numbers: 22050 samples at 11025 Hz make a clip of 22050 / 11025 = 2 seconds,
            // which the length row expects.
            var create = Block("AudioClipCreateDo");
            V(create, "nameIn").Value = "tone";
            V(create, "lengthSamplesIn").Value = 22050;
            V(create, "channelsIn").Value = 2;
            V(create, "frequencyIn").Value = 11025;
            V(create, "_3DIn").Value = false;
            V(create, "streamIn").Value = false;
            Assert.Equal(new[] { "Exit" }, Run(create));
            var clip = V(create, "result").Value;
            var expected = new Dictionary<string, object>
            {
                ["length"] = 2f, ["samples"] = 22050, ["channels"] = 2, ["frequency"] = 11025, ["isReadyToPlay"] = true,
            };
            // Each property gets its own Get block, read from the lowercased name plus Out; for
            // example, isReadyToPlay is read from isreadytoplayOut.
            foreach (var (prop, value) in expected)
            {
                var get = Block("AudioClip" + prop + "Get");
                V(get, "AudioClipIn").Value = clip;
                Assert.Equal(new[] { "Exit" }, Run(get));
                Assert.Equal(value, V(get, prop.ToLowerInvariant() + "Out").Value);
            }

            var setData = Block("AudioClipSetDataDo");
            var getData = Block("AudioClipGetDataDo");
            V(setData, "AudioClipIn").Value = clip;
            V(setData, "dataIn").Value = new[] { 0.5f, -0.25f, 0.75f, -1f };
            V(setData, "offsetSamplesIn").Value = 100;
            // Sharing both the clip and the offset Variables makes GetData read at the same
            // 100-sample offset that SetData wrote to.
            Share(setData, "AudioClipIn", getData, "AudioClipIn");
            Share(setData, "offsetSamplesIn", getData, "offsetSamplesIn");
            // GetData fills the four-slot array passed in and outputs it as dataOut, which must
            // match the samples written.
            V(getData, "dataIn").Value = new float[4];
            setData.Connect("Exit", getData);
            Assert.Equal(new[] { "Exit" }, Run(setData));
            Assert.Equal(new[] { 0.5f, -0.25f, 0.75f, -1f }, (float[])V(getData, "dataOut").Value);
        }

        [Fact]
        public void AudioSettingsAreReadBack()
        {
            // Settings fields are named after the property alone, as for the listener, and a fresh
            // Get block must show the value just set.
            foreach (var (prop, value) in new (string, object)[] { ("outputSampleRate", 48000), ("speakerMode", (AudioSpeakerMode)2) })
            {
                var set = Block("AudioSettings" + prop + "Set");
                V(set, prop).Value = value;
                Assert.Equal(new[] { "Exit" }, Run(set));
                Assert.Equal(value, V(Block("AudioSettings" + prop + "Get"), prop).Value);
            }
            // A fresh driverCaps Get block must hold default(AudioSpeakerMode).
            Assert.Equal(default(AudioSpeakerMode), V(Block("AudioSettingsdriverCapsGet"), "driverCaps").Value);

            var setBuffer = Block("AudioSettingsSetDSPBufferSizeDo");
            var getBuffer = Block("AudioSettingsGetDSPBufferSizeDo");
            V(setBuffer, "bufferLengthIn").Value = 512;
            V(setBuffer, "numBuffersIn").Value = 2;
            // getBuffer runs on setBuffer's Exit and must read back the 512 and 2 just set on its
            // output fields.
            setBuffer.Connect("Exit", getBuffer);
            Run(setBuffer);
            Assert.Equal(512, V(getBuffer, "bufferLengthOut").Value);
            Assert.Equal(2, V(getBuffer, "numBuffersOut").Value);
        }

        [Fact]
        public void MicrophoneAnswersAsNoDevice()
        {
            // The microphone reports no devices, and each block below answers the same way for the
            // device name "mic".
            Assert.Empty((string[])V(Block("MicrophonedevicesGet"), "devices").Value);

            var start = Block("MicrophoneStartDo");
            V(start, "deviceNameIn").Value = "mic";
            V(start, "loopIn").Value = true;
            V(start, "lengthSecIn").Value = 5;
            V(start, "frequencyIn").Value = 44100;
            Assert.Equal(new[] { "Exit" }, Run(start));
            // Start still fires Exit, but its result is null instead of a clip.
            Assert.Null(V(start, "result").Value);

            var recording = Block("MicrophoneIsRecordingDo");
            V(recording, "deviceNameIn").Value = "mic";
            // IsRecording fires FALSE and also stores false as its result.
            Assert.Equal(new[] { "FALSE" }, Run(recording));
            Assert.Equal(false, V(recording, "result").Value);

            var position = Block("MicrophoneGetPositionDo");
            V(position, "deviceNameIn").Value = "mic";
            Run(position);
            // With no recording, the reported position is 0, and the device caps below are 0 for
            // both frequencies.
            Assert.Equal(0, V(position, "result").Value);

            var caps = Block("MicrophoneGetDeviceCapsDo");
            V(caps, "deviceNameIn").Value = "mic";
            Assert.Equal(new[] { "Exit" }, Run(caps));
            Assert.Equal(0, V(caps, "minFreqOut").Value);
            Assert.Equal(0, V(caps, "maxFreqOut").Value);
        }

        [Theory]
        [InlineData("AudioSourcePlayDo", "AudioSourceIn")]
        [InlineData("AudioSourceStopDo", "AudioSourceIn")]
        [InlineData("AudioSourcevolumeSet", "AudioSourceIn")]
        [InlineData("AudioSourceisPlayingGet", "AudioSourceIn")]
        [InlineData("AudioSourceGetSpectrumDataDo", "AudioSourceIn")]
        [InlineData("AudioListenervelocityUpdateModeGet", "AudioListenerIn")]
        [InlineData("AudioClipGetDataDo", "AudioClipIn")]
        [InlineData("AudioClipSetDataDo", "AudioClipIn")]
        [InlineData("AudioCliplengthGet", "AudioClipIn")]
        [InlineData("AudioChorusFilterdelaySet", "AudioChorusFilterIn")]
        [InlineData("AudioEchoFilterdecayRatioGet", "AudioEchoFilterIn")]
        [InlineData("AudioReverbFilterreverbPresetSet", "AudioReverbFilterIn")]
        [InlineData("AudioReverbZoneroomGet", "AudioReverbZoneIn")]
        public void EmptyOrWrongTypedInstanceFiresError(string name, string instance)
        {
            // Each block is tried once with a null instance and once with a GameObject, which is
            // not the expected component; both must fire only Error with a non-empty message.
            foreach (var input in new object[] { null, new GameObject("not audio") })
            {
                var block = Block(name);
                V(block, instance).Value = input;
                Assert.Equal(new[] { "Error" }, Run(block));
                Assert.False(string.IsNullOrEmpty((string)V(block, "errorMessage").Value));
            }
        }
    }
}
