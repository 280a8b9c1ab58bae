/*
 * Drives the animation, curve, particle, trail and line logic blocks through TestHost's Run and
 * Watch, and checks both what each block fires and what the engine objects hold afterwards. Blocks
 * are chained in two ways. One block's Variable is handed to another block's input field, and
 * Connect names the output that runs the next block. A downstream block sees an upstream value
 * only when both hold the same Variable. Enter on the first block runs the whole chain. The
 * helpers Clip, Animated and IsPlaying build clips and query playback through blocks too, and the
 * last theory checks the Error path for missing or wrong-typed instances.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    public class AnimationTests
    {
        /// <summary>A clip whose curve runs from 0 to the given length.</summary>
        static AnimationClip Clip(float length)
        {
            var make = new AnimationClipConstructor();
            var set = new AnimationClipSetCurveDo();
            // SetCurve's clip input is the constructor's own result Variable, so SetCurve works on
            // the clip the constructor stores there once Enter runs the pair.
            set.AnimationClipIn = make.result;
            set.relativePathIn.Value = "";
            set.typeIn.Value = typeof(Transform);
            set.propertyNameIn.Value = "localPosition.x";
            // The curve's last key sits at the given length, and a clip's length follows its last
            // key time (see KeysBuildACurveAndAClipLastsUntilItsLastKey), so Clip(2f) yields a
            // clip lasting 2 seconds.
            set.curveIn.Value = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(length, 1f));
            // Without this Connect, Enter would run only the constructor, and the returned clip
            // would have no curve.
            make.Connect("Exit", set);
            make.Enter();
            return (AnimationClip)make.result.Value;
        }

        /// <summary>An Animation holding the named clips, each added by an AddClip block.</summary>
        static Animation Animated(params string[] names)
        {
            // Every named clip is a separate 2-second clip from Clip, added under its own name;
            // each AddClip run must fire only Exit, or the helper fails the test at once.
            var animation = new GameObject("hero").AddComponent<Animation>();
            foreach (var name in names)
            {
                var add = new AnimationAddClipDo();
                add.AnimationIn.Value = animation;
                add.clipIn.Value = Clip(2f);
                add.newNameIn.Value = name;
                Assert.Equal(new[] { "Exit" }, Run(add));
            }
            return animation;
        }

        static bool IsPlaying(Animation animation, string name)
        {
            var ask = new AnimationIsPlayingDo();
            ask.AnimationIn.Value = animation;
            ask.nameIn.Value = name;
            var fired = Run(ask);
            // The single fired output must agree with the boolean result: TRUE when the named
            // state is playing, FALSE otherwise, so a block that fires one output but stores the
            // other fails here.
            Assert.Equal((bool)ask.result.Value ? "TRUE" : "FALSE", Assert.Single(fired));
            return (bool)ask.result.Value;
        }

        [Fact]
        public void AnimationPlaysWhatABlockStartsAndStopsIt()
        {
            var animation = Animated("walk", "run");
            var play = new AnimationPlayDo3();
            var count = new AnimationGetClipCountDo();
            play.AnimationIn.Value = animation;
            play.animationIn.Value = "walk";
            // count shares play's AnimationIn Variable and runs only on play's TRUE output, so it
            // counts clips on the same Animation after a successful Play; Animated added two, walk
            // and run.
            count.AnimationIn = play.AnimationIn;
            play.Connect("TRUE", count);

            Assert.Equal(new[] { "TRUE" }, Run(play));
            Assert.Equal(2, count.result.Value);
            Assert.True(IsPlaying(animation, "walk"));
            Assert.False(IsPlaying(animation, "run"));

            // The test expects the cross-fade to take effect at once, stopping walk and playing
            // run, without any frames advancing in between.
            var fade = new AnimationCrossFadeDo2();
            fade.AnimationIn.Value = animation;
            fade.animationIn.Value = "run";
            Run(fade);
            Assert.False(IsPlaying(animation, "walk"));
            Assert.True(IsPlaying(animation, "run"));

            var stop = new AnimationStopDo();
            var playing = new AnimationisPlayingGet();
            stop.AnimationIn.Value = animation;
            // playing reads isPlaying through stop's own AnimationIn Variable and runs on Exit, so
            // it reports the state right after Stop.
            playing.AnimationIn = stop.AnimationIn;
            stop.Connect("Exit", playing);
            stop.Enter();
            Assert.Equal(false, playing.isplayingOut.Value);

            // A name with no added clip makes Play fire FALSE instead of TRUE.
            var missing = new AnimationPlayDo3();
            missing.AnimationIn.Value = animation;
            missing.animationIn.Value = "fly";
            Assert.Equal(new[] { "FALSE" }, Run(missing));

            var setClip = new AnimationclipSet();
            var playDefault = new AnimationPlayDo();
            setClip.AnimationIn.Value = animation;
            setClip.clipIn.Value = Clip(1f);
            // playDefault takes its Animation from setClip's AnimationOut and runs on setClip's
            // Exit, so it plays the clip just set as default; Watch records what playDefault fires
            // during setClip's chain.
            playDefault.AnimationIn = setClip.AnimationOut;
            setClip.Connect("Exit", playDefault);
            var fired = Watch(playDefault);
            setClip.Enter();
            Assert.Equal(new[] { "TRUE" }, fired);
            Assert.True(animation.isPlaying);
        }

        [Fact]
        public void QueuedAndBlendedAnimations()
        {
            var animation = Animated("walk", "wave");
            var play = new AnimationPlayDo3();
            play.AnimationIn.Value = animation;
            play.animationIn.Value = "walk";
            // walk must already be playing before wave is queued, so that CompleteOthers has
            // something to wait for.
            play.Enter();

            var queued = new AnimationPlayQueuedDo1();
            queued.AnimationIn.Value = animation;
            queued.animationIn.Value = "wave";
            // With CompleteOthers, wave waits for walk to finish: the returned state belongs to
            // wave, but wave is not yet playing.
            queued.queueIn.Value = QueueMode.CompleteOthers;
            Run(queued);
            Assert.Equal("wave", ((AnimationState)queued.result.Value).name);
            Assert.False(IsPlaying(animation, "wave"));

            // Blending wave towards weight 0.25 starts it beside walk, and the state PlayQueued
            // returned earlier is the one whose weight becomes 0.25.
            var blend = new AnimationBlendDo1();
            blend.AnimationIn.Value = animation;
            blend.animationIn.Value = "wave";
            blend.targetWeightIn.Value = 0.25f;
            Run(blend);
            Assert.True(IsPlaying(animation, "walk"));
            Assert.True(IsPlaying(animation, "wave"));
            Assert.Equal(0.25f, ((AnimationState)queued.result.Value).weight);

            // Removing the walk clip also stops walk.
            var remove = new AnimationRemoveClipDo1();
            remove.AnimationIn.Value = animation;
            remove.clipNameIn.Value = "walk";
            Run(remove);
            Assert.False(IsPlaying(animation, "walk"));
        }

        [Fact]
        public void AnimationStateTimesFollowItsClip()
        {
            var animation = Animated("jump");
            // PlayNow starts jump at once, and its result Variable, the AnimationState, becomes
            // the time Set block's input.
            var queued = new AnimationPlayQueuedDo1();
            queued.AnimationIn.Value = animation;
            queued.animationIn.Value = "jump";
            queued.queueIn.Value = QueueMode.PlayNow;
            var setTime = new AnimationStatetimeSet();
            setTime.AnimationStateIn = queued.result;
            setTime.timeIn.Value = 0.5f;
            var normalized = new AnimationStatenormalizedTimeGet();
            // normalized and length read the state through setTime's AnimationStateOut, so they
            // see it after the new time is written.
            normalized.AnimationStateIn = setTime.AnimationStateOut;
            var length = new AnimationStatelengthGet();
            length.AnimationStateIn = setTime.AnimationStateOut;
            queued.Connect("Exit", setTime);
            setTime.Connect("Exit", normalized);
            normalized.Connect("Exit", length);

            queued.Enter();

            Assert.True(IsPlaying(animation, "jump"));
            // Worked numbers: time 0.5 on the 2-second clip from Animated gives a normalized time
            // of 0.5 / 2 = 0.25.
            Assert.Equal(0.25f, normalized.normalizedtimeOut.Value);
            Assert.Equal(2f, length.lengthOut.Value);

            var rewind = new AnimationRewindDo();
            rewind.AnimationIn.Value = animation;
            rewind.nameIn.Value = "jump";
            // Rewind's Exit re-runs the same normalized Get block; it now reads 0, because
            // rewinding puts the state's time back to the start.
            rewind.Connect("Exit", normalized);
            rewind.Enter();
            Assert.Equal(0f, normalized.normalizedtimeOut.Value);
        }

        [Fact]
        public void KeysBuildACurveAndAClipLastsUntilItsLastKey()
        {
            // A key made at time 0 with value 1 is moved to time 3 through KeyframeOut before
            // AddKey sees it.
            var first = new KeyframeConstructor();
            first.timeIn.Value = 0f;
            first.valueIn.Value = 1f;
            var moved = new KeyframetimeSet();
            moved.KeyframeIn = first.result;
            moved.timeIn.Value = 3f;
            // The curve constructor starts with no keys, so the first AddKey returns index 0.
            var curve = new AnimationCurveConstructor1();
            var add = new AnimationCurveAddKeyDo1();
            add.AnimationCurveIn = curve.result;
            add.keyIn = moved.KeyframeOut;
            first.Connect("Exit", moved);
            moved.Connect("Exit", curve);
            curve.Connect("Exit", add);
            first.Enter();
            Assert.Equal(0, add.result.Value);

            var clip = new AnimationClipConstructor();
            var setCurve = new AnimationClipSetCurveDo();
            var length = new AnimationCliplengthGet();
            setCurve.AnimationClipIn = clip.result;
            // setCurve takes the curve built by the first chain, whose only key is at time 3.
            setCurve.curveIn = curve.result;
            setCurve.relativePathIn.Value = "arm";
            setCurve.typeIn.Value = typeof(Transform);
            setCurve.propertyNameIn.Value = "localPosition.y";
            length.AnimationClipIn = clip.result;
            clip.Connect("Exit", setCurve);
            setCurve.Connect("Exit", length);
            clip.Enter();
            // The clip lasts until its last key's time, 3, not until the key's value, 1.
            Assert.Equal(3f, length.lengthOut.Value);
        }

        [Theory]
        [InlineData(0.5f, WrapMode.ClampForever, 2.5f)]
        [InlineData(3f, WrapMode.ClampForever, 10f)]
        [InlineData(3f, WrapMode.PingPong, 5f)]
        [InlineData(2.5f, WrapMode.Loop, 2.5f)]
        public void CurvesEvaluateBetweenTheirKeysAndWrapAfterThem(float time, WrapMode after, float expected)
        {
            // Linear curve from (0,0) to (2,10), rising 5 per second: at 0.5 it gives 2.5. Past
            // the end, ClampForever holds 10 at time 3, PingPong reflects time 3 back to 1 and
            // gives 5, and Loop maps 2.5 to 0.5 and gives 2.5.
            var linear = new AnimationCurveLinearDo();
            linear.timeStartIn.Value = 0f;
            linear.valueStartIn.Value = 0f;
            linear.timeEndIn.Value = 2f;
            linear.valueEndIn.Value = 10f;
            var wrap = new AnimationCurvepostWrapModeSet();
            wrap.AnimationCurveIn = linear.result;
            // postWrapMode changes only times after the last key; the 0.5 row checks that it
            // leaves the inside of the curve alone.
            wrap.postWrapModeIn.Value = after;
            var evaluate = new AnimationCurveEvaluateDo();
            evaluate.AnimationCurveIn = wrap.AnimationCurveOut;
            evaluate.timeIn.Value = time;
            linear.Connect("Exit", wrap);
            wrap.Connect("Exit", evaluate);

            linear.Enter();

            // Compared to four decimal places, since evaluation works in floating point.
            Assert.Equal(expected, (float)evaluate.result.Value, 4);
        }

        [Fact]
        public void KeysAddedToAnEasedCurveKeepTimeOrderAndShapeIt()
        {
            // The eased curve runs from (0,0) to (1,10); the key (0.5,2) is then added between its
            // two end keys.
            var ease = new AnimationCurveEaseInOutDo();
            ease.timeStartIn.Value = 0f;
            ease.valueStartIn.Value = 0f;
            ease.timeEndIn.Value = 1f;
            ease.valueEndIn.Value = 10f;
            var add = new AnimationCurveAddKeyDo();
            add.AnimationCurveIn = ease.result;
            add.timeIn.Value = 0.5f;
            add.valueIn.Value = 2f;
            var keys = new AnimationCurvekeysGet();
            keys.AnimationCurveIn = ease.result;
            var evaluate = new AnimationCurveEvaluateDo();
            evaluate.AnimationCurveIn = ease.result;
            evaluate.timeIn.Value = 0.75f;
            ease.Connect("Exit", add);
            // keys and evaluate read ease's result Variable, which AddKey changed in place, so
            // they see the three-key curve.
            add.Connect("Exit", keys);
            keys.Connect("Exit", evaluate);

            ease.Enter();

            // AddKey returns 1 because the new key lands between the end keys in time order,
            // giving the key values 0, 2 and 10.
            Assert.Equal(1, add.result.Value);
            Assert.Equal(new[] { 0f, 2f, 10f }, Array.ConvertAll((Keyframe[])keys.keysOut.Value, k => k.value));
            // Time 0.75 is halfway between the keys at 0.5 and 1, and the expected 6 is halfway
            // between their values 2 and 10.
            Assert.Equal(6f, (float)evaluate.result.Value, 4);
        }

        [Fact]
        public void LegacyEmitterEmitsAndSimulatesItsParticles()
        {
            var emitter = new GameObject("sparks").AddComponent<ParticleEmitter>();
            var emit = new ParticleEmitterEmitDo3();
            emit.ParticleEmitterIn.Value = emitter;
            emit.posIn.Value = Vector3.zero;
            emit.velocityIn.Value = new Vector3(0, 2, 0);
            emit.sizeIn.Value = 0.5f;
            emit.energyIn.Value = 1f;
            emit.colorIn.Value = Color.red;
            emit.rotationIn.Value = 0f;
            emit.angularVelocityIn.Value = 0f;
            var simulate = new ParticleEmitterSimulateDo();
            simulate.ParticleEmitterIn = emit.ParticleEmitterIn;
            // Worked numbers: velocity 2 upwards with energy 1, then one 0.5-second step, moves
            // the particle to y = 2 × 0.5 = 1 and leaves energy 1 − 0.5 = 0.5.
            simulate.deltaTimeIn.Value = 0.5f;
            var particles = new ParticleEmitterparticlesGet();
            particles.ParticleEmitterIn = emit.ParticleEmitterIn;
            emit.Connect("Exit", simulate);
            simulate.Connect("Exit", particles);

            emit.Enter();

            var particle = Assert.Single((Particle[])particles.particlesOut.Value);
            Assert.Equal(new Vector3(0, 1, 0), particle.position);
            Assert.Equal(0.5f, particle.energy);

            var count = new ParticleEmitterparticleCountGet();
            count.ParticleEmitterIn = emit.ParticleEmitterIn;
            // simulate now also runs count; a second 0.5-second step uses up the remaining 0.5
            // energy, so no particles remain.
            simulate.Connect("Exit", count);
            simulate.Enter();
            Assert.Equal(0, count.particlecountOut.Value);
        }

        [Fact]
        public void ParticleSystemPlaysEmitsAndSimulates()
        {
            var system = new GameObject("smoke").AddComponent<ParticleSystem>();
            var play = new ParticleSystemPlayDo();
            var playing = new ParticleSystemisPlayingGet();
            play.ParticleSystemIn.Value = system;
            // Every later block shares play's ParticleSystemIn Variable, so all of them act on the
            // same system.
            playing.ParticleSystemIn = play.ParticleSystemIn;
            play.Connect("Exit", playing);
            play.Enter();
            Assert.Equal(true, playing.isplayingOut.Value);

            var lifetime = new ParticleSystemstartLifetimeSet();
            lifetime.ParticleSystemIn = play.ParticleSystemIn;
            lifetime.startLifetimeIn.Value = 2f;
            var emit = new ParticleSystemEmitDo();
            emit.ParticleSystemIn = play.ParticleSystemIn;
            emit.countIn.Value = 3;
            var read = new ParticleSystemGetParticlesDo();
            read.ParticleSystemIn = play.ParticleSystemIn;
            // The caller's array has 5 slots; GetParticles fills the 3 emitted particles and
            // returns the count 3, leaving the rest unused.
            read.particlesIn.Value = new ParticleSystem.Particle[5];
            lifetime.Connect("Exit", emit);
            emit.Connect("Exit", read);
            lifetime.Enter();
            Assert.Equal(3, read.result.Value);
            // Each emitted particle carries the startLifetime of 2 set by the block before Emit in
            // the chain.
            Assert.Equal(2f, ((ParticleSystem.Particle[])read.particlesOut.Value)[2].lifetime);

            var simulate = new ParticleSystemSimulateDo1();
            simulate.ParticleSystemIn = play.ParticleSystemIn;
            simulate.tIn.Value = 1f;
            simulate.withChildrenIn.Value = false;
            var alive = new ParticleSystemIsAliveDo();
            alive.ParticleSystemIn = play.ParticleSystemIn;
            simulate.Connect("Exit", alive);
            // The list from Watch keeps growing across later runs of alive, which is why the final
            // check expects both TRUE and FALSE.
            var fired = Watch(alive);
            simulate.Enter();
            Assert.Equal(new[] { "TRUE" }, fired);
            Assert.Equal(10, system.particleCount);
            Assert.False(system.isPlaying);

            var stop = new ParticleSystemStopDo();
            var clear = new ParticleSystemClearDo();
            // The chained assignment gives both stop and clear play's Variable as well.
            stop.ParticleSystemIn = clear.ParticleSystemIn = play.ParticleSystemIn;
            stop.Connect("Exit", clear);
            // clear's Exit re-runs alive: once the system is stopped and cleared, alive fires
            // FALSE.
            clear.Connect("Exit", alive);
            stop.Enter();
            Assert.Equal(new[] { "TRUE", "FALSE" }, fired);
        }

        [Fact]
        public void TrailsAndLinesKeepWhatIsSet()
        {
            var trail = new GameObject("trail").AddComponent<TrailRenderer>();
            var width = new TrailRendererstartWidthSet();
            var readWidth = new TrailRendererstartWidthGet();
            width.TrailRendererIn.Value = trail;
            width.startWidthIn.Value = 0.3f;
            // readWidth reads through width's TrailRendererOut, so it sees the trail that the Set
            // block just wrote to.
            readWidth.TrailRendererIn = width.TrailRendererOut;
            width.Connect("Exit", readWidth);
            width.Enter();
            Assert.Equal(0.3f, readWidth.startwidthOut.Value);

            var line = new GameObject("line").AddComponent<LineRenderer>();
            var count = new LineRendererSetVertexCountDo();
            var position = new LineRendererSetPositionDo();
            count.LineRendererIn.Value = line;
            count.countIn.Value = 3;
            // SetVertexCount's result is handed on as SetPosition's instance; index 2 is the last
            // of the 3 vertices just set, and SetPosition returns the same LineRenderer.
            position.LineRendererIn = count.result;
            position.indexIn.Value = 2;
            position.positionIn.Value = new Vector3(1, 2, 3);
            count.Connect("Exit", position);
            var fired = Watch(position);
            count.Enter();
            Assert.Equal(new[] { "Exit" }, fired);
            Assert.Same(line, position.result.Value);
        }

        /// <summary>
        /// Each row holds a factory for a fresh block, accessors for its instance input and its
        /// errorMessage Variables, and the message expected when the instance is left empty.
        /// </summary>
        public static TheoryData<Func<LogicBlock>, Func<LogicBlock, Variable>, Func<LogicBlock, Variable>, string> EmptyInstances => new TheoryData<Func<LogicBlock>, Func<LogicBlock, Variable>, Func<LogicBlock, Variable>, string>
        {
            { () => new AnimationAddClipDo(), b => ((AnimationAddClipDo)b).AnimationIn, b => ((AnimationAddClipDo)b).errorMessage, "Animation Instance is NULL" },
            { () => new AnimationStateweightSet(), b => ((AnimationStateweightSet)b).AnimationStateIn, b => ((AnimationStateweightSet)b).errorMessage, "AnimationState is NULL" },
            { () => new AnimationCliplengthGet(), b => ((AnimationCliplengthGet)b).AnimationClipIn, b => ((AnimationCliplengthGet)b).errorMessage, "AnimationClip is NULL" },
            { () => new AnimationCurveRemoveKeyDo(), b => ((AnimationCurveRemoveKeyDo)b).AnimationCurveIn, b => ((AnimationCurveRemoveKeyDo)b).errorMessage, "AnimationCurve Instance is NULL" },
            { () => new ParticleEmitterEmitDo3(), b => ((ParticleEmitterEmitDo3)b).ParticleEmitterIn, b => ((ParticleEmitterEmitDo3)b).errorMessage, "ParticleEmitter Instance is NULL" },
            { () => new ParticleSystemPlayDo(), b => ((ParticleSystemPlayDo)b).ParticleSystemIn, b => ((ParticleSystemPlayDo)b).errorMessage, "ParticleSystem Instance is NULL" },
            { () => new LineRendererSetPositionDo(), b => ((LineRendererSetPositionDo)b).LineRendererIn, b => ((LineRendererSetPositionDo)b).errorMessage, "LineRenderer Instance is NULL" },
        };

        [Theory]
        [MemberData(nameof(EmptyInstances))]
        public void EmptyOrWrongInstanceFiresError(Func<LogicBlock> make, Func<LogicBlock, Variable> instance, Func<LogicBlock, Variable> error, string message)
        {
            // A block whose instance input is never set fires only Error and stores that row's
            // message.
            var empty = make();
            Assert.Equal(new[] { "Error" }, Run(empty));
            Assert.Equal(message, error(empty).Value);

            // A GameObject in place of the expected component also fires only Error; its message
            // is not compared.
            var wrong = make();
            instance(wrong).Value = new GameObject("not it");
            Assert.Equal(new[] { "Error" }, Run(wrong));
        }
    }
}
