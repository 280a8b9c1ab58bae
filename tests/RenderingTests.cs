/*
 * Tests the logic blocks that wrap Unity's rendering API: camera, light, renderer, material,
 * texture, mesh, GL, frustum and quality settings. Each test fills a block's input ports and
 * chains blocks with Connect("Exit", next), so one block's finish enters the next. It then starts
 * the chain through TestHost or Enter and asserts the fired exit names and the output values. A
 * later block reads an earlier block's value by being handed the same port object, for example
 * `CameraIn = set.CameraIn`. One reflection test checks port directions, and one theory checks
 * that a null or wrong-typed instance fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    public class RenderingTests
    {
        /// <summary>A block of the test's own that runs the test's action when entered.</summary>
        class Hook : LogicBlock
        {
            /// <summary>
            /// Set by each test to capture state at the moment a connected exit enters this block.
            /// </summary>
            public System.Action OnEnter;

            /// <summary>
            /// Marks In as the block's entry, so an exit connected to a Hook runs OnEnter when it
            /// fires.
            /// </summary>
            [EntryTrigger]
            public void In() => OnEnter();
        }

        /// <summary>
        /// Joins the exit names TestHost.Run reports with commas, so a run that fires only one exit
        /// compares as a plain "Exit" or "Error".
        /// </summary>
        static string Run(LogicBlock block) => string.Join(",", TestHost.Run(block));

        static T Component<T>() where T : Component
        {
            // Makes a fresh GameObject on every call, so no two blocks in a test share a component
            // by accident.
            return new GameObject("rendering test").AddComponent<T>();
        }

        static void Near(Vector3 expected, object actual)
        {
            Vector3 a = (Vector3)actual;
            // Compares by distance within 1e-3 because projecting to the screen and back adds
            // float rounding.
            Assert.True((expected - a).magnitude < 1e-3f, $"expected {expected}, got {a}");
        }

        [Fact]
        public void CameraSettingsAndPointConversionsFollowItsTransformAndProjection()
        {
            Camera camera = Component<Camera>();
            camera.transform.position = new Vector3(1f, 2f, 3f);
            // The render texture fixes the camera's pixel size at 200 by 100, which the width
            // check below relies on.
            camera.targetTexture = new RenderTexture(200, 100, 16); // its own size, not the shared screen's
            var set = new CamerafieldOfViewSet();
            set.CameraIn.Value = camera;
            set.fieldOfViewIn.Value = 90f;
            // Passing set's own CameraIn port lets get read the camera that set just changed.
            var get = new CamerafieldOfViewGet { CameraIn = set.CameraIn };
            set.Connect("Exit", get);
            Assert.Equal("Exit", Run(set));
            Assert.Equal(90f, get.fieldofviewOut.Value);

            // With a 90 degree view, a point 10 ahead and 10 up sits at the top edge, centred.
            var toScreen = new CameraWorldToScreenPointDo();
            toScreen.CameraIn.Value = camera;
            toScreen.positionIn.Value = new Vector3(1f, 12f, 13f);
            Assert.Equal("Exit", Run(toScreen));
            // The camera sits at (1,2,3) facing +z, so the point is 10 ahead and 10 up. Half of 90
            // degrees gives tan 45 = 1, so 10/10 lands on the top edge (pixelHeight), centred at x
            // = 200/2 = 100, with depth 10.
            Near(new Vector3(camera.pixelWidth / 2f, camera.pixelHeight, 10f), toScreen.result.Value);

            // The pixel size leaves through ports typed float, so a reader unboxes it as float.
            var width = new CamerapixelWidthGet { CameraIn = toScreen.CameraIn };
            Assert.Equal("Exit", Run(width));
            // The cast to float fails if the port carries the value boxed as int.
            Assert.Equal(200f, (float)width.pixelwidthOut.Value);

            // Feeding toScreen's result back in checks the round trip: screen point (100, 100, 10)
            // must map back to (1,12,13).
            var toWorld = new CameraScreenToWorldPointDo { CameraIn = toScreen.CameraIn, positionIn = toScreen.result };
            Assert.Equal("Exit", Run(toWorld));
            Near(new Vector3(1f, 12f, 13f), toWorld.result.Value);
        }

        [Fact]
        public void LightColorSetIsReadBack()
        {
            var set = new LightcolorSet();
            set.LightIn.Value = Component<Light>();
            set.colorIn.Value = new Color(0.1f, 0.2f, 0.3f, 1f);
            // LightOut hands the light that set wrote on to get, so get reads the same component.
            var get = new LightcolorGet { LightIn = set.LightOut };
            set.Connect("Exit", get);
            Run(set);
            Assert.Equal(new Color(0.1f, 0.2f, 0.3f, 1f), get.colorOut.Value);
        }

        [Fact]
        public void RendererMaterialIsItsOwnCopyOfTheSharedOneAndBoundsFollowTheMesh()
        {
            MeshRenderer renderer = Component<MeshRenderer>();
            var shared = new Material(Shader.Find("Diffuse")) { color = Color.red };
            var set = new RenderersharedMaterialSet();
            set.RendererIn.Value = renderer;
            set.sharedMaterialIn.Value = shared;
            var get = new RenderermaterialGet { RendererIn = set.RendererOut };
            set.Connect("Exit", get);
            Run(set);
            // Reading material gives an instance copy of the shared material, so it must differ
            // from shared but keep its red colour.
            var own = (Material)get.materialOut.Value;
            Assert.NotSame(shared, own);
            Assert.Equal(Color.red, own.color);

            // Local bounds of these two vertices have centre (0,1,0) and size (2,2,0).
            var mesh = new Mesh { vertices = new[] { new Vector3(-1f, 0f, 0f), new Vector3(1f, 2f, 0f) } };
            mesh.RecalculateBounds();
            renderer.gameObject.AddComponent<MeshFilter>().sharedMesh = mesh;
            // Moving the object to x = 10 shifts the renderer's world bounds to centre (10,1,0).
            // The size stays (2,2,0) because rotation and scale are untouched.
            renderer.transform.position = new Vector3(10f, 0f, 0f);
            var bounds = new MeshRendererboundsGet();
            bounds.MeshRendererIn.Value = renderer;
            Run(bounds);
            Assert.Equal(new Bounds(new Vector3(10f, 1f, 0f), new Vector3(2f, 2f, 0f)), bounds.boundsOut.Value);
        }

        [Fact]
        public void MaterialColorSetByNameIsReadBackByName()
        {
            var set = new MaterialSetColorDo();
            set.MaterialIn.Value = new Material(Shader.Find("Diffuse"));
            // The colour is written under this property name, and get reads it back through the
            // same name port.
            set.propertyNameIn.Value = "_TintColor";
            set.colorIn.Value = Color.green;
            var get = new MaterialGetColorDo { MaterialIn = set.MaterialIn, propertyNameIn = set.propertyNameIn };
            set.Connect("Exit", get);
            Run(set);
            Assert.Equal(Color.green, get.result.Value);

            // Lerp blends what both ends hold; the blend then has the property.
            var lerp = new MaterialLerpDo();
            lerp.MaterialIn.Value = new Material(Shader.Find("Diffuse"));
            lerp.startIn.Value = new Material(Shader.Find("Diffuse")) { color = Color.black };
            lerp.endIn.Value = new Material(Shader.Find("Diffuse")) { color = Color.white };
            // At t = 0.25 between black and white, each channel becomes 0.25, while alpha stays 1
            // because both ends have alpha 1.
            lerp.tIn.Value = 0.25f;
            var has = new MaterialHasPropertyDo { MaterialIn = lerp.result };
            has.propertyNameIn.Value = "_Color";
            lerp.Connect("Exit", has);
            // Watch records which exits `has` fires. A single "TRUE" means the blended material
            // reports `_Color`.
            var fired = TestHost.Watch(has);
            lerp.Enter();
            Assert.Equal(new[] { "TRUE" }, fired);
            Assert.Equal(new Color(0.25f, 0.25f, 0.25f, 1f), ((Material)lerp.result.Value).color);
        }

        [Fact]
        public void TexturePixelSetIsReadBack()
        {
            var set = new Texture2DSetPixelDo();
            set.Texture2DIn.Value = new Texture2D(4, 4);
            set.xIn.Value = 2;
            set.yIn.Value = 3;
            set.colorIn.Value = Color.blue;
            // Sharing the texture, x and y ports makes get read the exact pixel (2,3) that set
            // wrote.
            var get = new Texture2DGetPixelDo { Texture2DIn = set.Texture2DIn, xIn = set.xIn, yIn = set.yIn };
            set.Connect("Exit", get);
            Run(set);
            Assert.Equal(Color.blue, get.result.Value);
        }

        [Fact]
        public void MeshBoundsAreRecalculatedFromItsVertices()
        {
            var set = new MeshverticesSet();
            set.MeshIn.Value = new Mesh();
            // These vertices span (0,0,0) to (2,4,-6), so the bounds should have centre (1,2,-3)
            // and size (2,4,6).
            set.verticesIn.Value = new[] { new Vector3(0f, 0f, 0f), new Vector3(2f, 4f, -6f) };
            var recalculate = new MeshRecalculateBoundsDo { MeshIn = set.MeshOut };
            var get = new MeshboundsGet { MeshIn = set.MeshOut };
            // The chain set, then recalculate, then get matters: bounds are read only after they
            // are rebuilt from the new vertices.
            set.Connect("Exit", recalculate);
            recalculate.Connect("Exit", get);
            Run(set);
            Assert.Equal(new Bounds(new Vector3(1f, 2f, -3f), new Vector3(2f, 4f, 6f)), get.boundsOut.Value);
        }

        /// <summary>The host wires a port by the direction its block declares: In ports take values, Out ports and Error Message hand them on.</summary>
        [Fact]
        public void MeshGetAndSetPortsFaceTheWayTheirValuesFlow()
        {
            // Matches names such as MeshnormalsSet, where a lowercase property name sits between
            // "Mesh" and Get or Set. It skips MeshRenderer and MeshRecalculateBoundsDo, whose next
            // letter is uppercase.
            var blocks = typeof(MeshnormalsSet).Assembly.GetTypes()
                .Where(t => System.Text.RegularExpressions.Regex.IsMatch(t.Name, "^Mesh[a-z0-9]+(Get|Set)$"));
            foreach (var type in blocks)
            {
                var block = (LogicBlock)System.Activator.CreateInstance(type);
                foreach (var field in type.GetFields().Where(f => f.GetCustomAttributes(typeof(ParameterAttribute), false).Length > 0))
                {
                    // Fields ending in "In" must be inputs, and every other parameter field must
                    // be an output.
                    var expected = field.Name.EndsWith("In") ? VariableType.Input : VariableType.Output;
                    Assert.True(expected == ((Variable)field.GetValue(block)).Type, $"{type.Name}.{field.Name}");
                }
            }
        }

        [Fact]
        public void GlBeginRunsItsExitBlocksInsideTheSpanAndTheMatrixStackRestores()
        {
            var begin = new GLBeginDo();
            begin.modeIn.Value = GL.TRIANGLES;
            bool handlingInside = true;
            // The hook records StackHandling while it runs inside the begin span: it must be false
            // there and true again once Enter returns.
            begin.Connect("Exit", new Hook { OnEnter = () => handlingInside = LogicBlock.StackHandling });
            begin.Enter();
            Assert.False(handlingInside);
            Assert.True(LogicBlock.StackHandling);

            var push = new GLPushMatrixDo();
            var mult = new GLMultMatrixDo();
            mult.matIn.Value = Matrix4x4.TRS(new Vector3(1f, 2f, 3f), Quaternion.identity, Vector3.one);
            var inside = new GLmodelviewGet();
            var pop = new GLPopMatrixDo();
            var after = new GLmodelviewGet();
            // `during` starts at zero, so a hook that never runs makes the first assertion fail.
            Matrix4x4 before = GL.modelview, during = Matrix4x4.zero;
            push.Connect("Exit", mult);
            // This hook is connected before pop, so it reads the modelview after mult has applied
            // and before pop restores it.
            mult.Connect("Exit", new Hook { OnEnter = () => during = (Matrix4x4)inside.modelview.Value });
            mult.Connect("Exit", pop);
            push.Enter();
            // Expects mult to right-multiply the current modelview by the translation.
            Assert.Equal(before * (Matrix4x4)mult.matIn.Value, during);
            Assert.Equal(before, after.modelview.Value);
        }

        [Theory]
        [InlineData(0f, "TRUE")]
        [InlineData(-20f, "FALSE")]
        public void FrustumPlanesOfACameraTakeInWhatItSees(float z, string fired)
        {
            Camera camera = Component<Camera>();
            // The camera at z = -10 faces +z, so a box at z = 0 lies 10 ahead and inside the
            // frustum. A box at z = -20 lies behind the camera, so the test fires FALSE.
            camera.transform.position = new Vector3(0f, 0f, -10f);
            var planes = new GeometryUtilityCalculateFrustumPlanesDo();
            planes.cameraIn.Value = camera;
            var test = new GeometryUtilityTestPlanesAABBDo { planesIn = planes.result };
            test.boundsIn.Value = new Bounds(new Vector3(0f, 0f, z), Vector3.one);
            planes.Connect("Exit", test);
            var log = TestHost.Watch(test);
            planes.Enter();
            Assert.Equal(new[] { fired }, log);
        }

        [Fact]
        public void QualityLevelChangesAreReadBack()
        {
            var set = new QualitySettingsSetQualityLevelDo();
            set.indexIn.Value = 1;
            set.applyExpensiveChangesIn.Value = true;
            var increase = new QualitySettingsIncreaseLevelDo();
            increase.applyExpensiveChangesIn.Value = false;
            var get = new QualitySettingsGetQualityLevelDo();
            set.Connect("Exit", increase);
            increase.Connect("Exit", get);
            set.Enter();
            // Setting level 1 and then increasing by one must read back 2.
            Assert.Equal(2, get.result.Value);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EmptyOrWrongTypedInstanceFiresError(bool wrongType)
        {
            // A null instance and a Light both fail the camera and mesh type checks, and both give
            // the same "is NULL" message.
            object instance = wrongType ? Component<Light>() : null;
            var camera = new CameraWorldToScreenPointDo();
            camera.CameraIn.Value = instance;
            camera.positionIn.Value = Vector3.zero;
            Assert.Equal("Error", Run(camera));
            Assert.Equal("Camera Instance is NULL", camera.errorMessage.Value);

            var mesh = new MeshRecalculateBoundsDo();
            mesh.MeshIn.Value = instance;
            Assert.Equal("Error", Run(mesh));
            Assert.Equal("Mesh Instance is NULL", mesh.errorMessage.Value);
        }
    }
}
