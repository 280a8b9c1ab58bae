/*
 * Runs Unity blocks end to end through TestHost. Each test builds blocks and fills their input
 * Variables, then either calls Enter on the head of a wired chain or hands a single block to Run.
 * It then checks output Variables, the trigger names that fired and the Unity scene. Blocks are
 * chained by assigning one block's output Variable object to the next block's input field and by
 * Connect on a trigger name, so the downstream block runs afterwards and reads the fresh result.
 * Receiver supplies targets for message, invoke and coroutine blocks.
 */
using System;
using System.Collections;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    /// <summary>
    /// Target component for message, invoke and coroutine blocks; its methods are private, so the
    /// blocks reach them by name through Unity's messaging.
    /// </summary>
    public class Receiver : MonoBehaviour
    {
        /// <summary>
        /// Static, so it is shared by every Receiver and every test; entries keep call order, and
        /// callers clear the list before checking it.
        /// </summary>
        public static System.Collections.Generic.List<string> Heard = new System.Collections.Generic.List<string>();

        /// <summary>
        /// The GameObject name prefix tells a test which object in a hierarchy heard the message,
        /// e.g. "middle:send".
        /// </summary>
        void Hear(string text) => Heard.Add(name + ":" + text);

        /// <summary>
        /// Empty coroutine that ends at once; it gives StartCoroutine a method to start by name.
        /// </summary>
        IEnumerator Wait() { yield break; }
    }

    /// <summary>A real block whose custom triggers are switched off.</summary>
    public class CrossWithoutCustomTriggers : Vector3CrossDo
    {
        /// <summary>
        /// Returning false makes the block skip its custom triggers after Exit, which
        /// CustomTriggersFireAfterExitOnlyWhenSwitchedOn relies on.
        /// </summary>
        public override bool GetUseCustomTriggers() => false;
    }

    public class CoreTests
    {
        /// <summary>
        /// Compares by distance under 1e-4 so float error from rotations does not fail a test;
        /// actual comes boxed from a Variable, and the unboxing cast throws if it is not a Vector3.
        /// </summary>
        static void AssertNear(Vector3 expected, object actual)
        {
            var v = (Vector3)actual;
            Assert.True((expected - v).magnitude < 1e-4f, $"expected {expected}, got {v}");
        }

        [Fact]
        public void WiredBlocksRunInOrderAndShareVariables()
        {
            var go = new GameObject("mover");
            var set = new TransformpositionSet();
            var get = new TransformpositionGet();
            set.TransformIn.Value = go.transform;
            set.positionIn.Value = new Vector3(1, 2, 3);
            // Assigning the Variable object rather than its value lets get read whatever set
            // writes to TransformOut when set runs.
            get.TransformIn = set.TransformOut;
            // get is entered from set's Exit trigger, so a single Enter on set runs both blocks in
            // order.
            set.Connect("Exit", get);

            set.Enter();

            Assert.Equal(new Vector3(1, 2, 3), get.positionOut.Value);
        }

        [Fact]
        public void EmptyOrWrongInstanceFiresError()
        {
            // With the Transform input left unassigned, the block is expected to fire only Error
            // and store a message rather than throw.
            var empty = new TransformpositionGet();
            Assert.Equal(new[] { "Error" }, Run(empty));
            Assert.Equal("Transform is NULL", empty.errorMessage.Value);

            var wrong = new TransformpositionGet();
            // A GameObject is not a Transform, so the same Error path is taken and positionOut
            // stays null.
            wrong.TransformIn.Value = new GameObject("not a transform");
            Assert.Equal(new[] { "Error" }, Run(wrong));
            Assert.Null(wrong.positionOut.Value);
        }

        [Fact]
        public void CustomTriggersFireAfterExitOnlyWhenSwitchedOn()
        {
            // The same inputs go through the real block and through the subclass that switches
            // custom triggers off; the registered Done trigger fires after Exit only for the real
            // block.
            foreach (var (block, expected) in new (LogicBlock, string[])[]
            {
                (new Vector3CrossDo(), new[] { "Exit", "Done" }),
                (new CrossWithoutCustomTriggers(), new[] { "Exit" }),
            })
            {
                var cross = (Vector3CrossDo)block;
                cross.lhsIn.Value = Vector3.right;
                cross.rhsIn.Value = Vector3.up;
                block.AddCustomTrigger("Done");
                Assert.Equal(expected, Run(block));
                // right × up in Unity's axes is (0,0,1), which is Vector3.forward, whichever
                // trigger set was used.
                Assert.Equal(Vector3.forward, cross.result.Value);
            }
        }

        [Fact]
        public void GetterVariablesComputeOnEveryRead()
        {
            // Each output is read without calling Enter, so the getter's value is produced on
            // read.
            Assert.Equal(Vector3.zero, new Vector3zeroGet().zero.Value);
            Assert.Equal(Vector3.one, new Vector3oneGet().one.Value);
            Assert.Equal(new Vector3(0, 0, 1), new Vector3forwardGet().forward.Value);
            Assert.Equal(Quaternion.identity, new QuaternionidentityGet().identity.Value);
            Assert.Equal(Mathf.PI, new MathfPIGet().PI.Value);

            var seed = new RandomseedSet();
            var value = new RandomvalueGet();
            seed.seed.Value = 7;
            var first = value.value.Value;
            // Two reads are expected to differ, so the random value is not cached between reads.
            Assert.NotEqual(first, value.value.Value);
        }

        [Fact]
        public void GameObjectsAndComponents()
        {
            var root = new GameObject("gc-root");
            var child = new GameObject("gc-child");
            child.transform.parent = root.transform;
            var tag = new GameObjecttagSet { };
            tag.GameObjectIn.Value = root;
            tag.tagIn.Value = "Player";
            var compare = new GameObjectCompareTagDo();
            // compare reads the GameObject that tag passes on and runs from tag's Exit, so the tag
            // is already set when it compares.
            compare.GameObjectIn = tag.GameObjectOut;
            compare.tagIn.Value = "Player";
            tag.Connect("Exit", compare);
            // Watch collects what compare fires during the chained run; the tag matches, so only
            // TRUE is expected.
            var compared = Watch(compare);
            tag.Enter();
            Assert.Equal(new[] { "TRUE" }, compared);

            var add = new GameObjectAddComponentDo1();
            add.GameObjectIn.Value = child;
            // The component type is passed as a System.Type; the block adds a Receiver to child
            // and stores the new component in result.
            add.componentTypeIn.Value = typeof(Receiver);
            Run(add);
            Assert.IsType<Receiver>(add.result.Value);

            var inChildren = new GameObjectGetComponentInChildrenDo();
            inChildren.GameObjectIn.Value = root;
            inChildren.typeIn.Value = typeof(Receiver);
            Run(inChildren);
            // Searching down from root finds the Receiver added to child, and Assert.Same requires
            // the very same instance.
            Assert.Same(add.result.Value, inChildren.result.Value);

            var all = new TransformGetComponentsInChildrenDo();
            all.TransformIn.Value = root.transform;
            all.tIn.Value = typeof(Transform);
            Run(all);
            // root and child each carry one Transform, so the search yields 2.
            Assert.Equal(2, ((Component[])all.result.Value).Length);

            var find = new GameObjectFindGameObjectsWithTagDo();
            find.tagIn.Value = "Player";
            Run(find);
            Assert.Contains(root, (GameObject[])find.result.Value);

            var active = new GameObjectactiveSet();
            active.GameObjectIn.Value = root;
            active.activeIn.Value = false;
            Run(active);
            Assert.False(root.active);
        }

        [Fact]
        public void ObjectInstantiateDestroyAndFind()
        {
            var original = new GameObject("original");
            original.AddComponent<Receiver>();
            var copy = new ObjectInstantiateDo1();
            copy.originalIn.Value = original;
            Run(copy);
            var clone = (GameObject)copy.result.Value;
            // The clone is a new object that carries copies of original's components, including
            // Receiver.
            Assert.NotSame(original, clone);
            Assert.NotNull(clone.GetComponent<Receiver>());

            var id = new ObjectGetInstanceIDDo();
            id.ObjectIn.Value = clone;
            Run(id);
            // The clone gets its own instance ID, distinct from original's.
            Assert.NotEqual(original.GetInstanceID(), id.result.Value);

            var destroy = new ObjectDestroyDo1();
            destroy.objIn.Value = clone;
            Run(destroy);
            // Unity's overloaded == reports a destroyed object as null although the C# reference
            // still exists.
            Assert.True(clone == null);

            var find = new ObjectFindObjectsOfTypeDo();
            find.typeIn.Value = typeof(Receiver);
            Run(find);
            var found = (Object[])find.result.Value;
            Assert.Contains(original.GetComponent<Receiver>(), found);
            Assert.DoesNotContain(clone.GetComponent<Receiver>(), found);
        }

        [Fact]
        public void TransformsKeepHierarchyAndWorldSpace()
        {
            var root = new GameObject("t-root").transform;
            var child = new GameObject("t-child").transform;
            child.parent = root;
            // child sits one unit along root's local forward axis, so it moves with root in the
            // checks below.
            child.localPosition = new Vector3(0, 0, 1);

            var turn = new TransformeulerAnglesSet();
            turn.TransformIn.Value = root;
            turn.eulerAnglesIn.Value = new Vector3(0, 90, 0);
            var move = new TransformTranslateDo();
            move.TransformIn = turn.TransformOut;
            move.translationIn.Value = new Vector3(0, 0, 2);
            turn.Connect("Exit", move);
            // Worked example: a 90° turn about y maps local forward to world right, so Translate
            // by (0,0,2) in root's own space moves root to (2,0,0), and child's local (0,0,1)
            // lands at (2,0,0) + (1,0,0) = (3,0,0).
            turn.Enter();
            AssertNear(new Vector3(2, 0, 0), root.position);
            AssertNear(new Vector3(3, 0, 0), child.position);

            var toLocal = new TransformInverseTransformPointDo();
            toLocal.TransformIn.Value = root;
            // This inverts the mapping above: world (3,0,0) lies one unit along root's local
            // forward, i.e. local (0,0,1).
            toLocal.positionIn.Value = new Vector3(3, 0, 0);
            Run(toLocal);
            AssertNear(new Vector3(0, 0, 1), toLocal.result.Value);

            var direction = new TransformTransformDirectionDo();
            direction.TransformIn.Value = root;
            // TransformDirection applies rotation only, so forward becomes world right with no
            // translation added.
            direction.directionIn.Value = Vector3.forward;
            Run(direction);
            AssertNear(Vector3.right, direction.result.Value);

            var around = new TransformRotateAroundDo();
            around.TransformIn.Value = child;
            around.pointIn.Value = Vector3.zero;
            around.axisIn.Value = Vector3.up;
            around.angleIn.Value = 90f;
            // Rotating child 90° about world y through the origin takes (3,0,0) to (0,0,-3).
            Run(around);
            AssertNear(new Vector3(0, 0, -3), child.position);

            var matrix = new TransformlocalToWorldMatrixGet();
            matrix.TransformIn.Value = root;
            Run(matrix);
            // RotateAround moved only child, so root's matrix still maps local (0,0,1) to (3,0,0),
            // matching the Translate example.
            AssertNear(new Vector3(3, 0, 0), ((Matrix4x4)matrix.localtoworldmatrixOut.Value).MultiplyPoint(new Vector3(0, 0, 1)));

            var isChild = new TransformIsChildOfDo();
            isChild.TransformIn.Value = child;
            isChild.parentIn.Value = root;
            Assert.Equal(new[] { "TRUE" }, Run(isChild));

            var count = new TransformchildCountGet();
            count.TransformIn.Value = root;
            var detach = new TransformDetachChildrenDo();
            detach.TransformIn.Value = root;
            // count runs from detach's Exit, so it reads childCount after the detach.
            detach.Connect("Exit", count);
            detach.Enter();
            Assert.Equal(0, count.childcountOut.Value);
            Assert.Null(child.parent);
            // Detaching keeps child's world position, so child stays where RotateAround put it.
            AssertNear(new Vector3(0, 0, -3), child.position);
        }

        [Fact]
        public void MessagesReachReceiversOfTheObjectItsParentsAndChildren()
        {
            var top = new GameObject("top");
            var middle = new GameObject("middle");
            var bottom = new GameObject("bottom");
            middle.transform.parent = top.transform;
            bottom.transform.parent = middle.transform;
            foreach (var go in new[] { top, middle, bottom })
                go.AddComponent<Receiver>();

            // Cleared before each send so that Heard holds only the receivers of this send.
            Receiver.Heard.Clear();
            var send = new GameObjectSendMessageDo();
            send.GameObjectIn.Value = middle;
            send.methodNameIn.Value = "Hear";
            send.valueIn.Value = "send";
            // RequireReceiver is met because middle has a Receiver; SendMessage reaches middle
            // alone, not its parent or child.
            send.optionsIn.Value = SendMessageOptions.RequireReceiver;
            Run(send);
            Assert.Equal(new[] { "middle:send" }, Receiver.Heard);

            Receiver.Heard.Clear();
            var up = new GameObjectSendMessageUpwardsDo();
            up.GameObjectIn.Value = middle;
            up.methodNameIn.Value = "Hear";
            up.valueIn.Value = "up";
            up.optionsIn.Value = SendMessageOptions.DontRequireReceiver;
            Run(up);
            // SendMessageUpwards reaches the object first and then its parents, giving middle then
            // top; bottom lies below and is skipped.
            Assert.Equal(new[] { "middle:up", "top:up" }, Receiver.Heard);

            Receiver.Heard.Clear();
            var broadcast = new GameObjectBroadcastMessageDo();
            broadcast.GameObjectIn.Value = middle;
            broadcast.methodNameIn.Value = "Hear";
            broadcast.parameterIn.Value = "down";
            broadcast.optionsIn.Value = SendMessageOptions.DontRequireReceiver;
            Run(broadcast);
            // BroadcastMessage reaches the object and then its children, giving middle then
            // bottom; top is skipped.
            Assert.Equal(new[] { "middle:down", "bottom:down" }, Receiver.Heard);
        }

        [Fact]
        public void InvokeAndCoroutineStateIsReadBack()
        {
            var receiver = new GameObject("invoker").AddComponent<Receiver>();
            var invoke = new MonoBehaviourInvokeRepeatingDo();
            invoke.MonoBehaviourIn.Value = receiver;
            invoke.methodNameIn.Value = "Hear";
            invoke.timeIn.Value = 1f;
            invoke.repeatRateIn.Value = 2f;
            var isInvoking = new MonoBehaviourIsInvokingDo();
            isInvoking.MonoBehaviourIn.Value = receiver;
            isInvoking.methodNameIn.Value = "Hear";
            // isInvoking runs from invoke's Exit while the first call is still pending one second
            // away, so it fires TRUE.
            invoke.Connect("Exit", isInvoking);
            var fired = Watch(isInvoking);
            invoke.Enter();
            Assert.Equal(new[] { "TRUE" }, fired);

            var cancel = new MonoBehaviourCancelInvokeDo1();
            cancel.MonoBehaviourIn.Value = receiver;
            cancel.methodNameIn.Value = "Hear";
            // isInvoking is also wired to cancel's Exit; fired is cleared so that only the state
            // after CancelInvoke is seen.
            cancel.Connect("Exit", isInvoking);
            fired.Clear();
            cancel.Enter();
            Assert.Equal(new[] { "FALSE" }, fired);
            Assert.False(receiver.IsInvoking());

            var start = new MonoBehaviourStartCoroutineDo1();
            start.MonoBehaviourIn.Value = receiver;
            start.methodNameIn.Value = "Wait";
            Run(start);
            // StartCoroutine returns a Coroutine handle, which the block stores in result.
            Assert.IsType<Coroutine>(start.result.Value);

            var disable = new MonoBehaviourenabledSet();
            disable.MonoBehaviourIn.Value = receiver;
            disable.enabledIn.Value = false;
            Run(disable);
            Assert.False(receiver.enabled);
        }

        [Fact]
        public void QuaternionsTurnInUnityConventions()
        {
            var euler = new QuaternionEulerDo();
            euler.xIn.Value = 0f;
            euler.yIn.Value = 90f;
            euler.zIn.Value = 0f;
            Run(euler);
            var q = (Quaternion)euler.result.Value;
            // Euler(0,90,0) turns forward (0,0,1) into right (1,0,0); this q is reused in the
            // checks below.
            AssertNear(new Vector3(1, 0, 0), q * new Vector3(0, 0, 1));

            var look = new QuaternionLookRotationDo();
            look.forwardIn.Value = Vector3.right;
            look.upwardsIn.Value = Vector3.up;
            Run(look);
            // Facing right with y up is the same 90° yaw, so the angle between the two rotations
            // is near zero.
            Assert.True(Quaternion.Angle(q, (Quaternion)look.result.Value) < 0.01f);

            var fromTo = new QuaternionFromToRotationDo();
            fromTo.fromDirectionIn.Value = Vector3.up;
            fromTo.toDirectionIn.Value = Vector3.forward;
            Run(fromTo);
            // FromToRotation maps the from direction onto the to direction, so up becomes forward.
            AssertNear(Vector3.forward, (Quaternion)fromTo.result.Value * Vector3.up);

            var inverse = new QuaternionInverseDo();
            inverse.rotationIn.Value = q;
            Run(inverse);
            // The inverse of q undoes the yaw, turning right back into forward.
            AssertNear(Vector3.forward, (Quaternion)inverse.result.Value * Vector3.right);

            var slerp = new QuaternionSlerpDo();
            slerp.fromIn.Value = Quaternion.identity;
            slerp.toIn.Value = q;
            slerp.tIn.Value = 0.5f;
            Run(slerp);
            // Halfway between identity and a 90° yaw is a 45° yaw.
            AssertNear(new Vector3(0, 45, 0), ((Quaternion)slerp.result.Value).eulerAngles);

            var angle = new QuaternionAngleDo();
            angle.aIn.Value = Quaternion.identity;
            angle.bIn.Value = Quaternion.AngleAxis(30, Vector3.forward);
            Run(angle);
            // A 30° roll about forward lies 30° from identity; the value is compared to 3 decimal
            // places.
            Assert.Equal(30f, (float)angle.result.Value, 3);
        }

        [Fact]
        public void VectorsAndMatrices()
        {
            var project = new Vector3ProjectDo();
            project.vectorIn.Value = new Vector3(3, 4, 0);
            project.onNormalIn.Value = new Vector3(2, 0, 0);
            Run(project);
            // Only the part of the vector along the normal's direction is kept, and the normal's
            // length of 2 does not matter, so (3,4,0) gives (3,0,0).
            AssertNear(new Vector3(3, 0, 0), project.result.Value);

            var reflect = new Vector3ReflectDo();
            reflect.inDirectionIn.Value = new Vector3(1, -1, 0);
            reflect.inNormalIn.Value = Vector3.up;
            Run(reflect);
            // Reflecting about up flips only y, so (1,-1,0) becomes (1,1,0).
            AssertNear(new Vector3(1, 1, 0), reflect.result.Value);

            var trs = new Matrix4x4TRSDo();
            trs.posIn.Value = new Vector3(1, 2, 3);
            trs.qIn.Value = Quaternion.Euler(0, 90, 0);
            trs.sIn.Value = new Vector3(2, 2, 2);
            var point = new Matrix4x4MultiplyPointDo();
            point.vIn.Value = new Vector3(0, 0, 1);
            point.Matrix4x4In = trs.result;
            // point reads trs.result through the shared Variable and runs after trs, so it
            // multiplies by the freshly built matrix.
            trs.Connect("Exit", point);
            trs.Enter();
            // Worked example: (0,0,1) scaled by 2 is (0,0,2), turned 90° about y is (2,0,0), then
            // moved by (1,2,3) is (3,2,3).
            AssertNear(new Vector3(3, 2, 3), point.result.Value);

            var inverse = new Matrix4x4inverseGet();
            inverse.Matrix4x4In = trs.result;
            Run(inverse);
            AssertNear(new Vector3(0, 0, 1), ((Matrix4x4)inverse.inverseOut.Value).MultiplyPoint(new Vector3(3, 2, 3)));

            var transpose = new Matrix4x4transposeGet();
            transpose.Matrix4x4In = trs.result;
            Run(transpose);
            // m03 holds the x translation, 1, and transposing moves it to m30.
            Assert.Equal(((Matrix4x4)trs.result.Value).m03, ((Matrix4x4)transpose.transposeOut.Value).m30);

            var perspective = new Matrix4x4PerspectiveDo();
            perspective.fovIn.Value = 90f;
            perspective.aspectIn.Value = 1f;
            perspective.zNearIn.Value = 1f;
            perspective.zFarIn.Value = 10f;
            Run(perspective);
            // (1,1,-1) lies on the near plane at a corner of a 90°, aspect 1 frustum;
            // MultiplyPoint divides by w = 1 and gives the clip-cube corner (1,1,-1).
            var clip = ((Matrix4x4)perspective.result.Value).MultiplyPoint(new Vector3(1, 1, -1));
            AssertNear(new Vector3(1, 1, -1), clip);
        }

        [Fact]
        public void MathfColorsShapesAndRandom()
        {
            var clamp = new MathfClampDo();
            clamp.valueIn.Value = 12f;
            clamp.minIn.Value = 0f;
            clamp.maxIn.Value = 10f;
            Run(clamp);
            // 12 is above max 10, so Clamp returns 10.
            Assert.Equal(10f, clamp.result.Value);

            var lerp = new ColorLerpDo();
            lerp.aIn.Value = Color.black;
            lerp.bIn.Value = Color.white;
            lerp.tIn.Value = 0.25f;
            Run(lerp);
            // A quarter of the way from black to white is 0.25 per channel; alpha stays 1 because
            // both ends have alpha 1.
            Assert.Equal(new Color(0.25f, 0.25f, 0.25f, 1), lerp.result.Value);

            var bounds = new BoundsContainsDo();
            bounds.BoundsIn.Value = new Bounds(Vector3.zero, new Vector3(2, 2, 2));
            bounds.pointIn.Value = new Vector3(0.5f, 0.5f, 1.5f);
            // Size 2 around the origin spans -1 to 1 on each axis, so z = 1.5 lies outside and
            // only FALSE fires.
            Assert.Equal(new[] { "FALSE" }, Run(bounds));

            var rect = new RectContainsDo();
            rect.RectIn.Value = new Rect(10, 10, 5, 5);
            rect.pointIn.Value = new Vector2(12, 14);
            // The rect covers 10 to 15 on both x and y, so (12,14) is inside.
            Assert.Equal(new[] { "TRUE" }, Run(rect));

            var plane = new PlaneGetDistanceToPointDo();
            plane.PlaneIn.Value = new Plane(Vector3.up, new Vector3(0, 2, 0));
            plane.inPtIn.Value = new Vector3(5, 5, 5);
            Run(plane);
            // The plane passes through y = 2 with an upward normal, so (5,5,5) lies 5 - 2 = 3
            // above it.
            Assert.Equal(3f, (float)plane.result.Value, 4);

            var ray = new RayGetPointDo();
            ray.RayIn.Value = new Ray(Vector3.zero, new Vector3(0, 0, 5));
            ray.distanceIn.Value = 2f;
            Run(ray);
            // Ray normalizes its direction, so distance 2 along (0,0,5) is (0,0,2).
            AssertNear(new Vector3(0, 0, 2), ray.result.Value);

            var range = new RandomRangeDo1();
            range.minIn.Value = 3;
            range.maxIn.Value = 5;
            for (var i = 0; i < 50; i++)
            {
                Run(range);
                // The int overload excludes max, so each of the 50 draws must be 3 or 4.
                Assert.InRange((int)range.result.Value, 3, 4);
            }
        }
    }
}
