/*
 * Tests terrain, terrain-data, tree, detail, splat and navigation blocks on real engine objects.
 * Each test wires blocks into a chain, so the first Enter runs every later block through its Exit
 * connection. Ramp builds the shared height data, and most expected numbers below are traced from
 * it. Chained blocks share Variable objects, so a later getter reads the very Variable a setter
 * wrote or passed on. The final theory checks that null and a string in an instance input fire
 * Error with the block's fixed message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    /// <summary>The terrain part's jobs, run through real blocks wired as a host wires them.</summary>
    public class TerrainTests
    {
        // A terrain data of 3 x 3 samples over 10 x 10 x 10, rising to half height along x.
        static TerrainData Ramp()
        {
            // The chain runs constructor, resolution, size and heights in that order, and every
            // step reads make.result. The heights therefore go in last, onto the finished 3 x 3
            // grid.
            var make = new TerrainDataConstructor();
            var resolution = new TerrainDataheightmapResolutionSet();
            var size = new TerrainDatasizeSet();
            var heights = new TerrainDataSetHeightsDo();
            resolution.TerrainDataIn = make.result;
            resolution.heightmapResolutionIn.Value = 3;
            size.TerrainDataIn = make.result;
            size.sizeIn.Value = new Vector3(10f, 10f, 10f);
            heights.TerrainDataIn = make.result;
            heights.xBaseIn.Value = 0;
            heights.yBaseIn.Value = 0;
            // Heights are fractions of the 10-unit height, so each row is 0, 2.5 and 5 in world
            // units. Columns follow x, and rows follow the other horizontal axis.
            heights.heightsIn.Value = new float[,] { { 0f, 0.25f, 0.5f }, { 0f, 0.25f, 0.5f }, { 0f, 0.25f, 0.5f } };
            make.Connect("Exit", resolution);
            resolution.Connect("Exit", size);
            size.Connect("Exit", heights);
            make.Enter();
            return (TerrainData)make.result.Value;
        }

        [Fact]
        public void Terrain_CreatedOnData_SamplesHeight_GrowsTrees_KeepsSettings()
        {
            var data = Ramp();
            var create = new TerrainCreateTerrainGameObjectDo();
            // The created object carries a Terrain and a TerrainCollider, both set up on the given
            // data.
            create.assignTerrainIn.Value = data;
            create.Enter();
            var go = (GameObject)create.result.Value;
            Terrain terrain = go.GetComponent<Terrain>();
            Assert.Same(data, go.GetComponent<TerrainCollider>().terrainData);
            // The terrain is moved after creation, and the sampling and GetPosition steps below
            // use this new position.
            go.transform.position = new Vector3(100f, 7f, 0f);

            var dataGet = new TerrainterrainDataGet();
            var sample = new TerrainSampleHeightDo();
            var add = new TerrainAddTreeInstanceDo();
            var trees = new TerrainDatatreeInstancesGet();
            dataGet.TerrainIn.Value = terrain;
            sample.TerrainIn = dataGet.TerrainIn;
            // Local x is 102.5 - 100 = 2.5, halfway between the samples at 0 and 5, whose heights
            // are 0 and 2.5. SampleHeight gives 1.25, relative to the terrain, so the terrain's y
            // of 7 is not added.
            sample.worldPositionIn.Value = new Vector3(102.5f, 0f, 5f);
            add.TerrainIn = dataGet.TerrainIn;
            // Prototype index 2 serves only as a marker that identifies the single tree read back.
            add.instanceIn.Value = new TreeInstance { prototypeIndex = 2 };
            // Trees are read from the data the terrain getter passed on, so a tree added through
            // the terrain must land in that data.
            trees.TerrainDataIn = dataGet.terraindataOut;
            dataGet.Connect("Exit", sample);
            sample.Connect("Exit", add);
            add.Connect("Exit", trees);
            dataGet.Enter();
            Assert.Same(data, dataGet.terraindataOut.Value);
            Assert.Equal(1.25f, (float)sample.result.Value, 4);
            Assert.Equal(2, Assert.Single((TreeInstance[])trees.treeinstancesOut.Value).prototypeIndex);

            var active = new TerrainactiveTerrainGet();
            // activeTerrain is non-null once a terrain exists in the scene.
            Assert.NotNull(active.activeTerrain.Value as Terrain);
            var position = new TerrainGetPositionDo();
            position.TerrainIn.Value = terrain;
            Run(position);
            Assert.Equal(new Vector3(100f, 7f, 0f), position.result.Value);

            var shadows = new TerraincastShadowsSet();
            var shadowsGet = new TerraincastShadowsGet();
            var distance = new TerraintreeDistanceSet();
            var distanceGet = new TerraintreeDistanceGet();
            shadows.TerrainIn.Value = terrain;
            shadows.castShadowsIn.Value = false;
            distance.TerrainIn = shadows.TerrainOut;
            distance.treeDistanceIn.Value = 321f;
            // Both getters share the distance block's output Variable, which carries the terrain
            // through both setters.
            shadowsGet.TerrainIn = distanceGet.TerrainIn = distance.TerrainOut;
            shadows.Connect("Exit", distance);
            distance.Connect("Exit", shadowsGet);
            shadowsGet.Connect("Exit", distanceGet);
            shadows.Enter();
            Assert.Equal(false, shadowsGet.castshadowsOut.Value);
            Assert.Equal(321f, distanceGet.treedistanceOut.Value);
        }

        [Fact]
        public void TerrainData_HeightsGiveHeightSlopeAndNormal_DetailAndAlphamapsKept()
        {
            var data = Ramp();
            var height = new TerrainDataGetHeightDo();
            var between = new TerrainDataGetInterpolatedHeightDo();
            var steep = new TerrainDataGetSteepnessDo();
            var normal = new TerrainDataGetInterpolatedNormalDo();
            height.TerrainDataIn.Value = data;
            // Heightmap sample (1, 1) is the middle of a row, so 0.25 of 10 gives 2.5.
            height.xIn.Value = 1;
            height.yIn.Value = 1;
            between.TerrainDataIn = steep.TerrainDataIn = normal.TerrainDataIn = height.TerrainDataIn;
            // Normalised x 0.75 lies 7.5 units along x, halfway between heights 2.5 and 5, which
            // gives 3.75. A y of 0.5 falls on a sample row, and every row holds the same heights,
            // so y does not change the result.
            between.xIn.Value = 0.75f;
            between.yIn.Value = 0.5f;
            // The steepness and normal blocks share the interpolated block's coordinate Variables.
            steep.xIn = normal.xIn = between.xIn;
            steep.yIn = normal.yIn = between.yIn;
            height.Connect("Exit", between);
            between.Connect("Exit", steep);
            steep.Connect("Exit", normal);
            height.Enter();
            Assert.Equal(2.5f, height.result.Value);
            Assert.Equal(3.75f, (float)between.result.Value, 4);
            // The ground rises 2.5 a cell of 5 toward +x.
            Assert.Equal(Mathf.Atan(0.5f) * Mathf.Rad2Deg, (float)steep.result.Value, 3);
            // A rise of 2.5 over 5 gives an unnormalised normal of (-0.5, 1, 0), whose length is
            // sqrt(1.25). Its x is therefore -0.5 / sqrt(1.25), about -0.447, and z is 0 because
            // the ramp does not vary along z.
            var n = (Vector3)normal.result.Value;
            Assert.Equal(-0.5f / Mathf.Sqrt(1.25f), n.x, 4);
            Assert.Equal(0f, n.z, 4);

            var setDetail = new TerrainDataSetDetailLayerDo();
            var getDetail = new TerrainDataGetDetailLayerDo();
            setDetail.TerrainDataIn.Value = data;
            // The details form one row of two values, written at x 2 and 3 on row 1. Reading the
            // single cell at x 3 therefore returns the second value, 8.
            setDetail.xBaseIn.Value = 2;
            setDetail.yBaseIn.Value = 1;
            setDetail.layerIn.Value = 1;
            setDetail.detailsIn.Value = new int[,] { { 7, 8 } };
            getDetail.TerrainDataIn = setDetail.TerrainDataIn;
            getDetail.xBaseIn.Value = 3;
            getDetail.yBaseIn.Value = 1;
            getDetail.widthIn.Value = 1;
            getDetail.heightIn.Value = 1;
            getDetail.layerIn = setDetail.layerIn;
            setDetail.Connect("Exit", getDetail);
            setDetail.Enter();
            Assert.Equal(new int[,] { { 8 } }, getDetail.result.Value);

            var splats = new TerrainDatasplatPrototypesSet();
            var setMaps = new TerrainDataSetAlphamapsDo();
            var getMaps = new TerrainDataGetAlphamapsDo();
            splats.TerrainDataIn.Value = data;
            // Two splat prototypes give the alphamaps two layers, matching the two weights written
            // per cell below.
            splats.splatPrototypesIn.Value = new[] { new SplatPrototype(), new SplatPrototype() };
            setMaps.TerrainDataIn = getMaps.TerrainDataIn = splats.TerrainDataIn;
            setMaps.xIn.Value = 1;
            setMaps.yIn.Value = 0;
            // Writes one cell at x 1, y 0 holding weights 0.25 and 0.75 for the two layers.
            // Reading the same cell must return them unchanged.
            setMaps.mapIn.Value = new float[,,] { { { 0.25f, 0.75f } } };
            getMaps.xIn = setMaps.xIn;
            getMaps.yIn = setMaps.yIn;
            getMaps.widthIn.Value = 1;
            getMaps.heightIn.Value = 1;
            splats.Connect("Exit", setMaps);
            setMaps.Connect("Exit", getMaps);
            splats.Enter();
            Assert.Equal(new float[,,] { { { 0.25f, 0.75f } } }, getMaps.result.Value);
        }

        [Fact]
        public void TreesAndPrototypes_KeepWhatIsSet()
        {
            var place = new TreeInstancepositionSet();
            var read = new TreeInstancepositionGet();
            place.TreeInstanceIn.Value = new TreeInstance();
            place.positionIn.Value = new Vector3(0.5f, 0f, 0.25f);
            // TreeInstance is a struct, so the getter reads the copy the setter outputs, not the
            // original.
            read.TreeInstanceIn = place.TreeInstanceOut;
            place.Connect("Exit", read);
            place.Enter();
            Assert.Equal(new Vector3(0.5f, 0f, 0.25f), read.positionOut.Value);

            var tree = new TreePrototypeConstructor();
            var bend = new TreePrototypebendFactorSet();
            var bendGet = new TreePrototypebendFactorGet();
            // The prototype reaches both blocks through Variables: tree.result feeds the setter,
            // and the setter's output feeds the getter.
            bend.TreePrototypeIn = tree.result;
            bend.bendFactorIn.Value = 0.3f;
            bendGet.TreePrototypeIn = bend.TreePrototypeOut;
            tree.Connect("Exit", bend);
            bend.Connect("Exit", bendGet);
            tree.Enter();
            Assert.Equal(0.3f, bendGet.bendfactorOut.Value);

            var detail = new DetailPrototypeminWidthSet();
            var detailGet = new DetailPrototypeminWidthGet();
            detail.DetailPrototypeIn.Value = new DetailPrototype();
            detail.minWidthIn.Value = 4f;
            // The getter reads the setter's output Variable, so it checks the instance the setter
            // passed on.
            detailGet.DetailPrototypeIn = detail.DetailPrototypeOut;
            detail.Connect("Exit", detailGet);
            detail.Enter();
            Assert.Equal(4f, detailGet.minwidthOut.Value);

            var tile = new SplatPrototypetileSizeSet();
            var tileGet = new SplatPrototypetileSizeGet();
            tile.SplatPrototypeIn.Value = new SplatPrototype();
            tile.tileSizeIn.Value = new Vector2(3f, 5f);
            tileGet.SplatPrototypeIn = tile.SplatPrototypeOut;
            tile.Connect("Exit", tileGet);
            tile.Enter();
            Assert.Equal(new Vector2(3f, 5f), tileGet.tilesizeOut.Value);

            var treeData = new TreedataSet();
            var treeDataGet = new TreedataGet();
            // A plain ScriptableObject serves as the tree's data. Assert.Same checks identity, not
            // equality.
            var asset = ScriptableObject.CreateInstance<ScriptableObject>();
            treeData.TreeIn.Value = new GameObject("tree").AddComponent<Tree>();
            treeData.dataIn.Value = asset;
            treeDataGet.TreeIn = treeData.TreeOut;
            treeData.Connect("Exit", treeDataGet);
            treeData.Enter();
            Assert.Same(asset, treeDataGet.dataOut.Value);
        }

        [Fact]
        public void Navigation_AgentGoesStraight_NavMeshEmpty_LayerCostsKept()
        {
            var agent = new GameObject("agent").AddComponent<NavMeshAgent>();
            agent.transform.position = new Vector3(1f, 0f, 1f);
            var go = new NavMeshAgentSetDestinationDo();
            var destination = new NavMeshAgentdestinationGet();
            var hasPath = new NavMeshAgenthasPathGet();
            var left = new NavMeshAgentremainingDistanceGet();
            go.NavMeshAgentIn.Value = agent;
            go.targetIn.Value = new Vector3(4f, 0f, 5f);
            destination.NavMeshAgentIn = hasPath.NavMeshAgentIn = left.NavMeshAgentIn = go.NavMeshAgentIn;
            // Only the TRUE trigger is wired, so the getters run only if SetDestination reports
            // success.
            go.Connect("TRUE", destination);
            destination.Connect("Exit", hasPath);
            hasPath.Connect("Exit", left);
            go.Enter();
            Assert.Equal(new Vector3(4f, 0f, 5f), destination.destinationOut.Value);
            Assert.Equal(true, hasPath.haspathOut.Value);
            // The remaining distance is the straight line from (1, 0, 1) to (4, 0, 5): sqrt(3² +
            // 4²) = 5.
            Assert.Equal(5f, (float)left.remainingdistanceOut.Value, 4);

            var move = new NavMeshAgentMoveDo();
            var reset = new NavMeshAgentResetPathDo();
            move.NavMeshAgentIn = reset.NavMeshAgentIn = hasPath.NavMeshAgentIn;
            move.offsetIn.Value = new Vector3(0f, 0f, 2f);
            // After Move and ResetPath, the same hasPath block runs again and overwrites its
            // earlier output.
            move.Connect("Exit", reset);
            reset.Connect("Exit", hasPath);
            move.Enter();
            // Move shifts the agent by the offset: (1, 0, 1) + (0, 0, 2) = (1, 0, 3).
            Assert.Equal(new Vector3(1f, 0f, 3f), agent.transform.position);
            Assert.Equal(false, hasPath.haspathOut.Value);

            var cost = new NavMeshAgentSetLayerCostDo();
            var costGet = new NavMeshAgentGetLayerCostDo();
            cost.NavMeshAgentIn.Value = agent;
            cost.layerIn.Value = 3;
            cost.costIn.Value = 2.5f;
            costGet.NavMeshAgentIn = cost.NavMeshAgentIn;
            // The getter shares the setter's layer Variable, so it queries layer 3.
            costGet.layerIn = cost.layerIn;
            cost.Connect("Exit", costGet);
            cost.Enter();
            Assert.Equal(2.5f, costGet.result.Value);

            var meshCost = new NavMeshSetLayerCostDo();
            var meshCostGet = new NavMeshGetLayerCostDo();
            meshCost.layerIn.Value = 5;
            meshCost.costIn.Value = 4f;
            // The NavMesh cost blocks take no instance, and the getter reads layer 5 through the
            // shared Variable.
            meshCostGet.layerIn = meshCost.layerIn;
            meshCost.Connect("Exit", meshCostGet);
            meshCost.Enter();
            Assert.Equal(4f, meshCostGet.result.Value);

            var sample = new NavMeshSamplePositionDo();
            sample.sourcePositionIn.Value = Vector3.zero;
            sample.maxDistanceIn.Value = 10f;
            // A mask of -1 has every bit set. FALSE means no point was found within 10 of the
            // origin.
            sample.allowedMaskIn.Value = -1;
            Assert.Equal(new[] { "FALSE" }, Run(sample));

            var link = new OffMeshLinkcostOverrideSet();
            var linkGet = new OffMeshLinkcostOverrideGet();
            // The link is added to the agent's object, and only its cost override is checked.
            link.OffMeshLinkIn.Value = agent.gameObject.AddComponent<OffMeshLink>();
            link.costOverrideIn.Value = 6f;
            linkGet.OffMeshLinkIn = link.OffMeshLinkOut;
            link.Connect("Exit", linkGet);
            link.Enter();
            Assert.Equal(6f, linkGet.costoverrideOut.Value);
        }

        [Fact]
        public void OffMeshLink_NameSetOnALiveLink_IsReadBack()
        {
            var set = new OffMeshLinknameSet();
            var get = new OffMeshLinknameGet();
            set.OffMeshLinkIn.Value = new GameObject("bridge").AddComponent<OffMeshLink>();
            set.nameIn.Value = "jump";
            get.OffMeshLinkIn = set.OffMeshLinkOut;
            set.Connect("Exit", get);
            var fired = Watch(get);
            // Run reports the setter's Exit and Watch reports the chained getter's Exit, so the
            // name set on the live link is read back in the same pass.
            Assert.Equal(new[] { "Exit" }, Run(set));
            Assert.Equal(new[] { "Exit" }, fired);
            Assert.Equal("jump", get.nameOut.Value);
        }

        /// <summary>
        /// Each row carries the block together with its own instance and errorMessage Variables, so
        /// the theory writes and reads them directly without reflection.
        /// </summary>
        public static TheoryData<string, LogicBlock, Variable, Variable, string> Instances()
        {
            var data = new TheoryData<string, LogicBlock, Variable, Variable, string>();
            var sample = new TerrainSampleHeightDo();
            // The Terrain rows show the split in wording: Do blocks say "Instance is NULL", while
            // Get blocks say "is NULL".
            data.Add("Terrain", sample, sample.TerrainIn, sample.errorMessage, "Terrain Instance is NULL");
            var shadows = new TerraincastShadowsGet();
            data.Add("Terrain", shadows, shadows.TerrainIn, shadows.errorMessage, "Terrain is NULL");
            var height = new TerrainDataGetHeightDo();
            data.Add("TerrainData", height, height.TerrainDataIn, height.errorMessage, "TerrainData Instance is NULL");
            var speed = new NavMeshAgentspeedGet();
            data.Add("NavMeshAgent", speed, speed.NavMeshAgentIn, speed.errorMessage, "NavMeshAgent is NULL");
            var link = new OffMeshLinkcostOverrideGet();
            data.Add("OffMeshLink", link, link.OffMeshLinkIn, link.errorMessage, "OffMeshLink is NULL");
            var linkName = new OffMeshLinknameGet();
            data.Add("OffMeshLink", linkName, linkName.OffMeshLinkIn, linkName.errorMessage, "OffMeshLink is NULL");
            return data;
        }

        [Theory]
        [MemberData(nameof(Instances))]
        public void EmptyOrWrongInstance_FiresError(string kind, LogicBlock block, Variable instance, Variable message, string expected)
        {
            // "not a " + kind builds a string, which is the wrong type for every row.
            foreach (object wrong in new object[] { null, "not a " + kind })
            {
                instance.Value = wrong;
                // The same block is reused for both passes. Clearing the message first keeps the
                // null pass's text from satisfying the string pass.
                message.Value = null;
                Assert.Equal(new[] { "Error" }, Run(block));
                Assert.Equal(expected, message.Value);
            }
        }
    }
}
