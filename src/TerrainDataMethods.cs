/*
 * Wraps eleven TerrainData methods as graph blocks that all follow one pattern. Each block's In
 * entry point reads the instance from TerrainDataIn; if it is null, it writes an error message,
 * fires Error and returns without touching any other output. Otherwise it casts each input
 * Variable to the method's parameter type, calls the method, and stores the return value in
 * result. For methods returning nothing, it stores the TerrainData itself in result. It then
 * copies each input to its matching Out variable and activates the unnamed trigger.
 * OnInitializeDefaultData registers the Exit and Error triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using System;
    using Obvobex.Elrivik.Runtime;

    //-----------------------------------------
    [VisualLogicBlock("GetHeight", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetHeight()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - x (Int32)\r\n - y (Int32)\r\n\r\nOutput parameters:\r\n - x (Int32)\r\n - y (Int32)\r\n - result (Single)\r\n"
	)]
    public class TerrainDataGetHeightDo : LogicBlock
    {
        /// <summary>
        /// Graph input carrying the TerrainData; every block here reads it with an as cast, so a
        /// value of another type is handled the same as an empty one.
        /// </summary>
        public Variable TerrainDataIn;
		
		/// <summary>
		/// Only written on the null-instance path; a successful run leaves any earlier message in
		/// place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		/// <summary>
		/// xIn/xOut and yIn/yOut come in pairs: the Out half is a pass-through copy of the In half,
		/// written only when the call succeeds.
		/// </summary>
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		
		[Parameter(VariableType.Out, typeof(float), Name = "result")]
		public Variable result;

        /// <summary>
        /// Registers Exit and Error as the block's trigger names; In fires Error by name and
        /// otherwise calls ActivateTrigger with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			// Unity's overloaded == also counts a destroyed TerrainData as null here; on this path
			// result and the x/y outputs keep their previous values because the method returns
			// before writing them.
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// x and y are cast to int and used as heightmap sample indices; for x = 3,
            			// y = 7 the call reads sample (3, 7), and xOut and yOut then receive 3 and
            			// 7 unchanged.
            			this.result.Value = TerrainDataIn.GetHeight((int)this.xIn.Value, (int)this.yIn.Value);
						this.xOut.Value = this.xIn.Value;
			this.yOut.Value = this.yIn.Value;
			            // The unnamed trigger is activated last, after result and the echoes are
			            // written, so anything it starts sees this run's values.
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("GetInterpolatedHeight", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetInterpolatedHeight()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Single)\r\n"
	)]
    public class TerrainDataGetInterpolatedHeightDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		
		[Parameter(VariableType.Out, typeof(float), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// Unlike GetHeight, the coordinates are cast to float and passed to
            			// Unity's interpolated lookup, which takes normalized positions; x = 0.5,
            			// y = 0.5 samples the centre of the terrain.
            			this.result.Value = TerrainDataIn.GetInterpolatedHeight((float)this.xIn.Value, (float)this.yIn.Value);
						// Inputs are echoed only after the call returns, so if the call or a cast
						// throws, no output changes and no trigger fires.
						this.xOut.Value = this.xIn.Value;
			this.yOut.Value = this.yIn.Value;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("GetHeights", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetHeights()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - width (Int32)\r\n - height (Int32)\r\n\r\nOutput parameters:\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - width (Int32)\r\n - height (Int32)\r\n - result (Single[,])\r\n"
	)]
    public class TerrainDataGetHeightsDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xBaseIn;
		public Variable xBaseOut;
		public Variable yBaseIn;
		public Variable yBaseOut;
		/// <summary>
		/// widthIn and heightIn give the rectangle's size in samples; this block does no range
		/// checking, so Unity's call decides how out-of-range values are handled.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		/// <summary>
		/// Untyped result slot; it receives the float[,] block returned by GetHeights.
		/// </summary>
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			// Returning early leaves result and all four echoed rectangle outputs untouched.
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// The four ints select a rectangle of heightmap samples starting at
            			// (xBase, yBase); with width 4 and height 2, the returned array holds 8
            			// heights.
            			this.result.Value = TerrainDataIn.GetHeights((int)this.xBaseIn.Value, (int)this.yBaseIn.Value, (int)this.widthIn.Value, (int)this.heightIn.Value);
						this.xBaseOut.Value = this.xBaseIn.Value;
			this.yBaseOut.Value = this.yBaseIn.Value;
			this.widthOut.Value = this.widthIn.Value;
			this.heightOut.Value = this.heightIn.Value;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("SetHeights", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.SetHeights()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - heights (Single[,])\r\n\r\nOutput parameters:\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - heights (Single[,])\r\n"
	)]
    public class TerrainDataSetHeightsDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xBaseIn;
		public Variable xBaseOut;
		public Variable yBaseIn;
		public Variable yBaseOut;
		public Variable heightsIn;
		public Variable heightsOut;
		/// <summary>
		/// Untyped result; because SetHeights returns nothing, it is set to the modified
		/// TerrainData so later blocks can keep working on the same instance.
		/// </summary>
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// heightsIn is cast to float[,] and written into the terrain with its
            			// first element placed at (xBase, yBase); the array's dimensions decide
            			// how many samples change.
            			TerrainDataIn.SetHeights((int)this.xBaseIn.Value, (int)this.yBaseIn.Value, (float[,])this.heightsIn.Value);
						this.xBaseOut.Value = this.xBaseIn.Value;
			this.yBaseOut.Value = this.yBaseIn.Value;
			// heightsOut receives the value that was passed in, not a fresh read from the terrain.
			this.heightsOut.Value = this.heightsIn.Value;
			// Written after SetHeights so the instance handed on already carries the new heights.
			this.result.Value = TerrainDataIn;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("GetSteepness", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetSteepness()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Single)\r\n"
	)]
    public class TerrainDataGetSteepnessDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		
		[Parameter(VariableType.Out, typeof(float), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// Coordinates are cast to float and passed as normalized positions, as in
            			// the interpolated height block; the steepness Unity returns is stored in
            			// result as a float.
            			this.result.Value = TerrainDataIn.GetSteepness((float)this.xIn.Value, (float)this.yIn.Value);
						this.xOut.Value = this.xIn.Value;
			this.yOut.Value = this.yIn.Value;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("GetInterpolatedNormal", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetInterpolatedNormal()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - x (Single)\r\n - y (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - result (Vector3)\r\n"
	)]
    public class TerrainDataGetInterpolatedNormalDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;
		
		/// <summary>
		/// Declared as a Vector3 output because GetInterpolatedNormal returns the surface normal at
		/// the sampled point.
		/// </summary>
		[Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// Uses the same float, normalized-coordinate pattern as the steepness
            			// block; x = 0, y = 0 samples the corner at the terrain's origin.
            			this.result.Value = TerrainDataIn.GetInterpolatedNormal((float)this.xIn.Value, (float)this.yIn.Value);
						this.xOut.Value = this.xIn.Value;
			this.yOut.Value = this.yIn.Value;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("SetDetailResolution", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.SetDetailResolution()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - detailResolution (Int32)\r\n - resolutionPerPatch (Int32)\r\n\r\nOutput parameters:\r\n - detailResolution (Int32)\r\n - resolutionPerPatch (Int32)\r\n"
	)]
    public class TerrainDataSetDetailResolutionDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable detailResolutionIn;
		public Variable detailResolutionOut;
		public Variable resolutionPerPatchIn;
		/// <summary>
		/// resolutionPerPatch is paired the same way; its Out half reports the value that was
		/// applied.
		/// </summary>
		public Variable resolutionPerPatchOut;
		/// <summary>
		/// Untyped result that receives the TerrainData after its detail resolution is changed.
		/// </summary>
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// Both values are cast to int; for detailResolution 512 and
            			// resolutionPerPatch 16, the detail map is laid out as 32 × 32 patches.
            			TerrainDataIn.SetDetailResolution((int)this.detailResolutionIn.Value, (int)this.resolutionPerPatchIn.Value);
						this.detailResolutionOut.Value = this.detailResolutionIn.Value;
			this.resolutionPerPatchOut.Value = this.resolutionPerPatchIn.Value;
			this.result.Value = TerrainDataIn;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("RefreshPrototypes", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.RefreshPrototypes()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n\r\n"
	)]
    public class TerrainDataRefreshPrototypesDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// RefreshPrototypes takes no arguments, so this block has no echoed
            			// outputs; result carries the refreshed instance onward.
            			TerrainDataIn.RefreshPrototypes();
			this.result.Value = TerrainDataIn;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("GetSupportedLayers", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetSupportedLayers()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - totalWidth (Int32)\r\n - totalHeight (Int32)\r\n\r\nOutput parameters:\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - totalWidth (Int32)\r\n - totalHeight (Int32)\r\n - result (Int32[])\r\n"
	)]
    public class TerrainDataGetSupportedLayersDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xBaseIn;
		public Variable xBaseOut;
		public Variable yBaseIn;
		public Variable yBaseOut;
		public Variable totalWidthIn;
		/// <summary>
		/// totalWidth and totalHeight give the span of the queried rectangle and are passed through
		/// like the other pairs.
		/// </summary>
		public Variable totalWidthOut;
		public Variable totalHeightIn;
		public Variable totalHeightOut;
		
		/// <summary>
		/// Declared as int[]; it receives the detail layer indices that GetSupportedLayers reports
		/// for the given rectangle.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int[]), Name = "result")]
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// xBase, yBase, totalWidth and totalHeight are cast to int and describe a
            			// rectangle of detail-map cells; the four are then echoed unchanged.
            			this.result.Value = TerrainDataIn.GetSupportedLayers((int)this.xBaseIn.Value, (int)this.yBaseIn.Value, (int)this.totalWidthIn.Value, (int)this.totalHeightIn.Value);
						this.xBaseOut.Value = this.xBaseIn.Value;
			this.yBaseOut.Value = this.yBaseIn.Value;
			this.totalWidthOut.Value = this.totalWidthIn.Value;
			this.totalHeightOut.Value = this.totalHeightIn.Value;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("GetDetailLayer", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.GetDetailLayer()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - width (Int32)\r\n - height (Int32)\r\n - layer (Int32)\r\n\r\nOutput parameters:\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - width (Int32)\r\n - height (Int32)\r\n - layer (Int32)\r\n - result (Int32[,])\r\n"
	)]
    public class TerrainDataGetDetailLayerDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xBaseIn;
		public Variable xBaseOut;
		public Variable yBaseIn;
		public Variable yBaseOut;
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		/// <summary>
		/// Selects the detail prototype whose density map is read; it is cast to int like the
		/// rectangle values.
		/// </summary>
		public Variable layerIn;
		public Variable layerOut;
		/// <summary>
		/// Untyped result that receives the int[,] density block returned by GetDetailLayer.
		/// </summary>
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// Reads a width × height block of detail densities for one layer index;
            			// with width 8, height 4 and layer 0, the result holds 32 values from the
            			// first detail layer.
            			this.result.Value = TerrainDataIn.GetDetailLayer((int)this.xBaseIn.Value, (int)this.yBaseIn.Value, (int)this.widthIn.Value, (int)this.heightIn.Value, (int)this.layerIn.Value);
						this.xBaseOut.Value = this.xBaseIn.Value;
			this.yBaseOut.Value = this.yBaseIn.Value;
			this.widthOut.Value = this.widthIn.Value;
			this.heightOut.Value = this.heightIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			            this.ActivateTrigger();
        }

    }
    //-----------------------------------------
    [VisualLogicBlock("SetDetailLayer", "UnityEngine/TerrainData", ParentName="TerrainData Do")]
    [VisualLogicBlockDescription(
		"TerrainData.SetDetailLayer()\r\n\r\nInput parameters:\r\n - TerrainData Instance (TerrainData)\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - layer (Int32)\r\n - details (Int32[,])\r\n\r\nOutput parameters:\r\n - xBase (Int32)\r\n - yBase (Int32)\r\n - layer (Int32)\r\n - details (Int32[,])\r\n"
	)]
    public class TerrainDataSetDetailLayerDo : LogicBlock
    {
        public Variable TerrainDataIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable xBaseIn;
		public Variable xBaseOut;
		public Variable yBaseIn;
		public Variable yBaseOut;
		public Variable layerIn;
		public Variable layerOut;
		/// <summary>
		/// detailsIn pairs with detailsOut; the layer index picks which detail prototype's density
		/// map is written.
		/// </summary>
		public Variable detailsIn;
		public Variable detailsOut;
		public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            			RegisterOutputTrigger("Error");
							        }

        [EntryTrigger()]
        public void In()
        {
            var TerrainDataIn = (this.TerrainDataIn.Value as TerrainData);
			if (TerrainDataIn == null)
			{
				this.errorMessage.Value = "TerrainData Instance is NULL";
				this.ActivateTrigger("Error");
				return;
			}
            			// detailsIn is cast to int[,] and written into the given layer starting at
            			// (xBase, yBase); its dimensions fix the size of the changed region.
            			TerrainDataIn.SetDetailLayer((int)this.xBaseIn.Value, (int)this.yBaseIn.Value, (int)this.layerIn.Value, (int[,])this.detailsIn.Value);
						this.xBaseOut.Value = this.xBaseIn.Value;
			this.yBaseOut.Value = this.yBaseIn.Value;
			this.layerOut.Value = this.layerIn.Value;
			this.detailsOut.Value = this.detailsIn.Value;
			// result gets the TerrainData rather than the details, matching the other blocks that
			// wrap methods returning nothing.
			this.result.Value = TerrainDataIn;
			            this.ActivateTrigger();
        }

    }
}
