/*
 * Checks physics, collider, joint, character-controller and cloth blocks against live engine
 * components, mostly by chaining blocks. A chain assigns one block's Variable as the next block's
 * input and connects Exit, so entering the first block runs the whole chain. Because blocks share
 * the Variable object itself, a later block sees whatever instance an earlier setter passed on.
 * Make supplies each component on a new GameObject at a chosen position. The final theory checks
 * that an empty input and an input holding a Light each fire Error with a fixed message.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    /// <summary>The physics part's jobs, run through real blocks wired as a host wires them.</summary>
    public class PhysicsTests
    {
        /// <summary>
        /// Creates a new GameObject on every call, so no two tests share a body. The position is
        /// set before the component is added.
        /// </summary>
        static T Make<T>(Vector3 position) where T : Component
        {
            var go = new GameObject("body");
            go.transform.position = position;
            return go.AddComponent<T>();
        }

        [Fact]
        public void Rigidbody_KeepsMass_ForceChangesVelocity_MoveAndSleep()
        {
            var body = Make<Rigidbody>(Vector3.zero);
            var mass = new RigidbodymassSet();
            var force = new RigidbodyAddForceDo();
            var velocity = new RigidbodyvelocityGet();
            var massGet = new RigidbodymassGet();
            mass.RigidbodyIn.Value = body;
            mass.massIn.Value = 4f;
            // Assigning the setter's output Variable makes the force block act on whatever body
            // the setter passes on.
            force.RigidbodyIn = mass.RigidbodyOut;
            force.forceIn.Value = new Vector3(8f, 0f, 0f);
            // An impulse of 8 on a mass of 4 changes velocity by 8 / 4 = 2 along x, which is the
            // value the velocity block must read.
            force.modeIn.Value = ForceMode.Impulse;
            velocity.RigidbodyIn = mass.RigidbodyOut;
            massGet.RigidbodyIn = mass.RigidbodyOut;
            // The order matters: mass has to be set before the impulse, otherwise the default mass
            // of 1 would give a velocity of 8.
            mass.Connect("Exit", force);
            force.Connect("Exit", velocity);
            velocity.Connect("Exit", massGet);
            mass.Enter();
            Assert.Equal(new Vector3(2f, 0f, 0f), velocity.velocityOut.Value);
            Assert.Equal(4f, massGet.massOut.Value);

            var move = new RigidbodyMovePositionDo();
            move.RigidbodyIn.Value = body;
            move.positionIn.Value = new Vector3(1f, 2f, 3f);
            // The transform is checked right after this single block runs, with no physics step in
            // between.
            Run(move);
            Assert.Equal(new Vector3(1f, 2f, 3f), body.transform.position);

            var sleep = new RigidbodySleepDo();
            var sleeping = new RigidbodyIsSleepingDo();
            sleep.RigidbodyIn.Value = body;
            // Reads the same input Variable as the sleep block, so both blocks see the same body.
            sleeping.RigidbodyIn = sleep.RigidbodyIn;
            sleep.Connect("Exit", sleeping);
            // Watch records the triggers the block fires. TRUE confirms that the body is asleep
            // right after Sleep.
            var fired = Watch(sleeping);
            sleep.Enter();
            Assert.Equal(new[] { "TRUE" }, fired);
        }

        [Fact]
        public void BoxCollider_SizeGivesBounds_RaysMiss_WheelHasNoGround()
        {
            var box = Make<BoxCollider>(new Vector3(1f, 0f, 0f));
            var size = new BoxCollidersizeSet();
            var closest = new BoxColliderClosestPointOnBoundsDo();
            size.BoxColliderIn.Value = box;
            // The box sits at x = 1 with size 2 x 4 x 6, so its bounds are x 0..2, y -2..2 and z
            // -3..3. Clamping (10, 1, -10) into them gives (2, 1, -3).
            size.sizeIn.Value = new Vector3(2f, 4f, 6f);
            closest.BoxColliderIn = size.BoxColliderOut;
            closest.positionIn.Value = new Vector3(10f, 1f, -10f);
            size.Connect("Exit", closest);
            size.Enter();
            Assert.Equal(new Vector3(2f, 1f, -3f), closest.result.Value);

            var ray = new SphereColliderRaycastDo();
            ray.SphereColliderIn.Value = box.gameObject.AddComponent<SphereCollider>();
            ray.rayIn.Value = new Ray(new Vector3(1f, 0f, -5f), Vector3.forward);
            ray.distanceIn.Value = 100f;
            Assert.Equal(new[] { "FALSE" }, Run(ray));

            var wheel = new WheelColliderGetGroundHitDo();
            wheel.WheelColliderIn.Value = box.gameObject.AddComponent<WheelCollider>();
            // With no ground under it, the wheel has no hit and fires FALSE.
            Assert.Equal(new[] { "FALSE" }, Run(wheel));
        }

        [Fact]
        public void HingeJoint_KeepsLimitsBuiltByStructBlocks()
        {
            var min = new JointLimitsminSet();
            var limits = new HingeJointlimitsSet();
            var read = new HingeJointlimitsGet();
            var minGet = new JointLimitsminGet();
            // JointLimits is a struct. min is set on a copy that travels on through
            // JointLimitsOut, and the max of 90 set here must survive the round trip through the
            // hinge.
            min.JointLimitsIn.Value = new JointLimits { max = 90f };
            min.minIn.Value = -30f;
            limits.HingeJointIn.Value = Make<HingeJoint>(Vector3.zero);
            limits.limitsIn = min.JointLimitsOut;
            read.HingeJointIn = limits.HingeJointOut;
            minGet.JointLimitsIn = read.limitsOut;
            min.Connect("Exit", limits);
            limits.Connect("Exit", read);
            read.Connect("Exit", minGet);
            min.Enter();
            Assert.Equal(-30f, minGet.minOut.Value);
            // Reading max off the hinge's limits shows that the whole struct reached the joint,
            // not just min.
            Assert.Equal(90f, ((JointLimits)read.limitsOut.Value).max);
        }

        [Fact]
        public void CharacterController_MoveMovesItsTransform()
        {
            var controller = Make<CharacterController>(new Vector3(1f, 0f, 0f));
            var move = new CharacterControllerMoveDo();
            move.CharacterControllerIn.Value = controller;
            move.motionIn.Value = new Vector3(0f, 2f, 0f);
            // Move fires Exit and moves by the full motion, (1, 0, 0) + (0, 2, 0) = (1, 2, 0),
            // with no collision flags.
            Assert.Equal(new[] { "Exit" }, Run(move));
            Assert.Equal(new Vector3(1f, 2f, 0f), controller.transform.position);
            Assert.Equal(CollisionFlags.None, move.result.Value);
        }

        [Fact]
        public void Physics_EmptyWorldMisses_IgnoredLayersAreKept()
        {
            var ray = new PhysicsRaycastDo();
            ray.originIn.Value = Vector3.zero;
            ray.directionIn.Value = Vector3.down;
            ray.distanceIn.Value = 50f;
            // Nothing in the scene lies within 50 below the origin, so the raycast fires FALSE.
            Assert.Equal(new[] { "FALSE" }, Run(ray));

            var ignore = new PhysicsIgnoreLayerCollisionDo();
            var ask = new PhysicsGetIgnoreLayerCollisionDo();
            ignore.layer1In.Value = 8;
            ignore.layer2In.Value = 9;
            ignore.ignoreIn.Value = true;
            // Asks with the layers swapped: ignoring layer 8 against 9 must also answer TRUE for 9
            // against 8.
            ask.layer1In.Value = 9;
            ask.layer2In.Value = 8;
            ignore.Connect("Exit", ask);
            var fired = Watch(ask);
            ignore.Enter();
            Assert.Equal(new[] { "TRUE" }, fired);
        }

        [Fact]
        public void Cloth_FadingSetsEnabled_PropertiesAreKept()
        {
            // Fading to disabled over 0.5 reads back as disabled as soon as the chained getter
            // runs.
            var cloth = Make<SkinnedCloth>(Vector3.zero);
            var fade = new SkinnedClothSetEnabledFadingDo();
            var enabled = new SkinnedClothenabledGet();
            fade.SkinnedClothIn.Value = cloth;
            fade.enabledIn.Value = false;
            fade.interpolationTimeIn.Value = 0.5f;
            enabled.SkinnedClothIn = fade.SkinnedClothIn;
            fade.Connect("Exit", enabled);
            fade.Enter();
            Assert.Equal(false, enabled.enabledOut.Value);

            var friction = new InteractiveClothfrictionSet();
            var read = new InteractiveClothfrictionGet();
            friction.InteractiveClothIn.Value = Make<InteractiveCloth>(Vector3.zero);
            friction.frictionIn.Value = 0.25f;
            // Reads through the setter's output Variable, so the same cloth instance is checked.
            read.InteractiveClothIn = friction.InteractiveClothOut;
            friction.Connect("Exit", read);
            friction.Enter();
            Assert.Equal(0.25f, read.frictionOut.Value);
        }

        /// <summary>
        /// Each row holds a block, the name of its instance input and the expected message. Get and
        /// Set blocks say "is NULL", while Do blocks say "Instance is NULL".
        /// </summary>
        public static IEnumerable<object[]> InstanceBlocks()
        {
            yield return new object[] { new RigidbodyvelocitySet(), "RigidbodyIn", "Rigidbody is NULL" };
            yield return new object[] { new RigidbodyAddForceDo(), "RigidbodyIn", "Rigidbody Instance is NULL" };
            yield return new object[] { new BoxColliderClosestPointOnBoundsDo(), "BoxColliderIn", "BoxCollider Instance is NULL" };
            yield return new object[] { new HingeJointlimitsSet(), "HingeJointIn", "HingeJoint is NULL" };
            yield return new object[] { new CharacterControllerMoveDo(), "CharacterControllerIn", "CharacterController Instance is NULL" };
            yield return new object[] { new ConstantForceforceGet(), "ConstantForceIn", "ConstantForce is NULL" };
            yield return new object[] { new SkinnedClothSetEnabledFadingDo(), "SkinnedClothIn", "SkinnedCloth Instance is NULL" };
        }

        [Theory]
        [MemberData(nameof(InstanceBlocks))]
        public void EmptyOrWrongTypedInstance_FiresError(LogicBlock block, string input, string message)
        {
            // The first Enter runs with the input as a new block leaves it. The second runs with a
            // Light, a component of the wrong type.
            var instance = (Variable)block.GetType().GetField(input).GetValue(block);
            var error = (Variable)block.GetType().GetField("errorMessage").GetValue(block);
            var fired = Watch(block);
            block.Enter();
            instance.Value = new GameObject("other").AddComponent<Light>();
            block.Enter();
            // Both entries fire Error. The message is checked only after the wrong-type run, so
            // that path must produce the same text as the empty case.
            Assert.Equal(new[] { "Error", "Error" }, fired);
            Assert.Equal(message, error.Value);
        }
    }
}
