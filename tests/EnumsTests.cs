/*
 * Checks the enumeration blocks through TestHost. Compare blocks fire TRUE or FALSE and store the
 * bool in result. The flag blocks work in pairs: a builder turns boolean inputs into a flags
 * value, and a Contains block tests that value against dest through a shared Variable. Fields are
 * reached by reflection, so one theory covers several block types that use the same field names.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngineInternal;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    /// <summary>The enumeration blocks: compares, flag tests and flag builders, wired as a host wires them.</summary>
    public class EnumsTests
    {
        /// <summary>
        /// Reads the named public field as a Variable; a missing field makes GetField return null
        /// and the call throw.
        /// </summary>
        static Variable Field(LogicBlock block, string name) => (Variable)block.GetType().GetField(name).GetValue(block);

        [Theory]
        [InlineData(typeof(SpaceCompareDo), Space.Self, Space.Self, true)]
        [InlineData(typeof(PrimitiveTypeCompareDo), PrimitiveType.Cube, PrimitiveType.Plane, false)]
        [InlineData(typeof(TouchPhaseCompareDo), TouchPhase.Moved, TouchPhase.Moved, true)]
        [InlineData(typeof(AudioTypeCompareDo), (AudioType)2, (AudioType)3, false)]
        [InlineData(typeof(WebCamFlagsCompareDo), (WebCamFlags)1, (WebCamFlags)1, true)]
        [InlineData(typeof(TypeInferenceRulesCompareDo), (TypeInferenceRules)0, (TypeInferenceRules)1, false)]
        public void Compare_EqualFiresTrue_DifferentFiresFalse(Type blockType, object lhs, object rhs, bool equal)
        {
            var block = (LogicBlock)Activator.CreateInstance(blockType);
            Field(block, "lhs").Value = lhs;
            Field(block, "rhs").Value = rhs;
            Assert.Equal(new[] { equal ? "TRUE" : "FALSE" }, Run(block));
            Assert.Equal(equal, Field(block, "result").Value);
        }

        [Fact]
        public void Compare_OtherEnumerationThrows_FiresNothing()
        {
            var block = new SpaceCompareDo();
            block.lhs.Value = Space.World;
            // rhs holds a string rather than a Space, so the compare throws InvalidCastException
            // out of Enter before any trigger fires.
            block.rhs.Value = "World";
            var log = Watch(block);
            Assert.Throws<InvalidCastException>(() => block.Enter());
            Assert.Empty(log);
        }

        [Fact]
        public void Flags_BuiltFromTicks_ThenContainsTestsEveryBitOfDest()
        {
            var build = new EventModifiersContainsDo1();
            build.ShiftIn.Value = true; build.ControlIn.Value = false; build.AltIn.Value = true;
            build.CommandIn.Value = build.NumericIn.Value = build.CapsLockIn.Value = build.FunctionKeyIn.Value = false;
            // has reads build's result Variable itself, so it tests the value build has just
            // produced.
            var has = new EventModifiersContainsDo { source = build.result };
            has.dest.Value = EventModifiers.Shift | EventModifiers.Alt;
            var log = new List<string>();
            build.AddCustomTrigger("Done");
            build.Connect("Exit", has);
            build.Connect("Done", new Probe { Log = log, Label = "Done" });
            has.Connect("TRUE", new Probe { Log = log, Label = "TRUE" });
            build.Enter();
            Assert.Equal(EventModifiers.Shift | EventModifiers.Alt, build.result.Value);
            // has runs from Exit and fires TRUE before build's custom Done trigger, which fires
            // after Exit.
            Assert.Equal(new[] { "TRUE", "Done" }, log);
            has.dest.Value = EventModifiers.Alt | EventModifiers.Control;
            // Control is not set in Shift|Alt, so a dest with any bit missing from the source
            // gives FALSE.
            Assert.Equal(new[] { "FALSE" }, Run(has));
            Assert.Equal(false, has.result.Value);

            var hide = new HideFlagsContainsDo1();
            hide.HideAndDontSaveIn.Value = true;
            hide.HideInHierarchyIn.Value = hide.HideInInspectorIn.Value = hide.DontSaveIn.Value = hide.NotEditableIn.Value = false;
            var hideHas = new HideFlagsContainsDo { source = hide.result };
            // HideAndDontSave already includes the DontSave bit, so that single tick makes the
            // check TRUE.
            hideHas.dest.Value = HideFlags.DontSave;
            hide.Connect("Exit", hideHas);
            var hideLog = Watch(hideHas);
            hide.Enter();
            Assert.Equal(new[] { "TRUE" }, hideLog);

            var drive = new JointDriveModeContainsDo1();
            drive.PositionIn.Value = true;
            drive.NoneIn.Value = drive.VelocityIn.Value = drive.PositionAndVelocityIn.Value = false;
            var driveHas = new JointDriveModeContainsDo { source = drive.result };
            driveHas.dest.Value = JointDriveMode.PositionAndVelocity;
            drive.Connect("Exit", driveHas);
            var driveLog = Watch(driveHas);
            drive.Enter();
            // Position alone lacks the Velocity bit of PositionAndVelocity, so FALSE fires.
            Assert.Equal(new[] { "FALSE" }, driveLog);
        }
    }
}
