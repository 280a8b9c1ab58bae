/*
 * Wraps Unity's static Gizmos API as visual logic blocks. Get blocks read the global Gizmos.color
 * or Gizmos.matrix each time their output is requested. Set blocks write those values when In is
 * triggered, and Do blocks each call one draw method. Every In casts its input Variables to the
 * exact Unity types, makes the call, copies each input into its matching output, then fires
 * ActivateTrigger and ActivateCustomTriggers. Because color and matrix are static state inside
 * Unity, a Set block changes how every later draw call renders until something sets them again. A
 * graph should therefore run its Set blocks before the draw blocks they are meant to affect.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region color [UnityEngine/Gizmos] color (public UnityEngine.Color color)

    /// <summary>
    /// Return color (Color) property of Gizmos
    /// GET method
    /// </summary>
    [VisualLogicBlockAttribute("color", "UnityEngine/Gizmos", ParentName = "Gizmos Get")]
    [VisualLogicBlockDescription("Return color (Color) property of Gizmos")]
    public class GizmoscolorGet : LogicBlock
    { 

        #region input/output variables
        /// <summary>
        /// Output only: it keeps no value of its own and is filled by the handler named in
        /// ParameterEvents each time a reader asks for it. That handler is linked by the string
        /// colorOut_onGetValue, so the compiler does not catch a rename of the method that leaves
        /// the string behind.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Color), Name = "color")]
        [ParameterEvents(OnGetValueDelegate = "colorOut_onGetValue")]
        public Variable color = new Variable(VariableType.Output, "color");
        
        #endregion

        #region cached variables
        #endregion

        /// <summary>
        /// Reads Gizmos.color live on every request rather than caching it, so a GizmoscolorSet
        /// that ran earlier in the same pass shows up here at once.
        /// </summary>
        public void colorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue =UnityEngine.Gizmos.color;
        }
    }

    /// <summary>
    /// Sets color (Color) property of Gizmos
    /// SET method
    /// </summary>
    [VisualLogicBlockAttribute("color", "UnityEngine/Gizmos", ParentName = "Gizmos Set")]
    [VisualLogicBlockDescription("Sets color (Color) property of Gizmos")]
    public class GizmoscolorSet : LogicBlock
    { 

        #region input/output variables
        /// <summary>
        /// Read only when In fires; whatever it holds at that moment becomes Gizmos.color.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Color), Name = "color")]
        public Variable color = new Variable(VariableType.Input, "color");
        
        #endregion

        #region cached variables
        #endregion

        /// <summary>
        /// Registers Exit as the only named output trigger. There is no Error trigger, so a bad
        /// input value surfaces as an exception from the cast in In rather than as a routed error.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// The cast unboxes the stored value, so the input must already hold a Color. A null or
			// any other boxed type throws here, and the triggers below never fire.
			UnityEngine.Gizmos.color = (UnityEngine.Color)color.Value;
			// Triggers fire only after the assignment, so blocks run from them already draw with
			// the new color.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, matching the ActivateCustomTriggers
		/// call made at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region matrix [UnityEngine/Gizmos] matrix (public UnityEngine.Matrix4x4 matrix)

    /// <summary>
    /// Return matrix (Matrix4x4) property of Gizmos
    /// GET method
    /// </summary>
    [VisualLogicBlockAttribute("matrix", "UnityEngine/Gizmos", ParentName = "Gizmos Get")]
    [VisualLogicBlockDescription("Return matrix (Matrix4x4) property of Gizmos")]
    public class GizmosmatrixGet : LogicBlock
    { 

        #region input/output variables
        /// <summary>
        /// Same on-demand pattern as the color getter: the value comes from matrixOut_onGetValue,
        /// looked up by this string, each time the output is read.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "matrixOut_onGetValue")]
        public Variable matrix = new Variable(VariableType.Output, "matrix");
        
        #endregion

        #region cached variables
        #endregion

        /// <summary>
        /// Returns Unity's current global Gizmos.matrix. This is the identity matrix unless a
        /// GizmosmatrixSet or other code has replaced it.
        /// </summary>
        public void matrixOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue =UnityEngine.Gizmos.matrix;
        }
    }

    /// <summary>
    /// Sets matrix (Matrix4x4) property of Gizmos
    /// SET method
    /// </summary>
    [VisualLogicBlockAttribute("matrix", "UnityEngine/Gizmos", ParentName = "Gizmos Set")]
    [VisualLogicBlockDescription("Sets matrix (Matrix4x4) property of Gizmos")]
    public class GizmosmatrixSet : LogicBlock
    { 

        #region input/output variables
        /// <summary>
        /// The matrix stored here replaces Gizmos.matrix when In fires, and later draw calls treat
        /// their positions and sizes as being in that matrix's space.
        /// </summary>
        public Variable matrix = new Variable(VariableType.Input, "Matrix");
        
        #endregion

        #region cached variables
        #endregion

        /// <summary>
        /// Same Exit-only registration as the color setter; a failed cast in In throws instead of
        /// routing to an error trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

		[EntryTrigger]
		public void In()
		{
			// For example, setting a matrix that translates by (5,0,0) makes a later
			// GizmosDrawCubeDo with center (0,0,0) appear at (5,0,0) in the world. The change
			// affects all following gizmo draws, not only those in this graph.
			UnityEngine.Gizmos.matrix = (UnityEngine.Matrix4x4)matrix.Value;
			// Fired after the assignment so that downstream draw blocks pick up the new matrix.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawRay [UnityEngine/Gizmos] Gizmos-DrawRay (public static void DrawRay (Ray r) )

    /// <summary>
    /// Gizmos.DrawRay()
    /// 
    /// Input parameters:
    ///  - r (Ray)
    /// 
    /// Output parameters:
    ///  - r (Ray)
    /// </summary>
    [VisualLogicBlockAttribute("DrawRay", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawRay()\r\n\r\nInput parameters:\r\n - r (Ray)\r\n\r\nOutput parameters:\r\n - r (Ray)\r\n")]
    public class GizmosDrawRayDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        public Variable rIn = new Variable(VariableType.Input, "r");

        /// <summary>
        /// Pass-through output: after the draw it receives the same Ray, so the ray can be wired
        /// onward without reading rIn again.
        /// </summary>
        public Variable rOut = new Variable(VariableType.Output, "r");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Unity draws from r.origin to r.origin + r.direction, and a Ray keeps its direction
			// normalized. This overload therefore always draws a segment of length 1, however long
			// the direction was when the Ray was built.
			UnityEngine.Gizmos.DrawRay(
				(UnityEngine.Ray)rIn.Value);

			// Copied after the draw and before the triggers, so blocks run from the trigger read
			// the value that was actually drawn.
			rOut.Value = rIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawRay [UnityEngine/Gizmos] Gizmos-DrawRay (public static void DrawRay (Vector3 from, Vector3 direction) )

    /// <summary>
    /// Gizmos.DrawRay()
    /// 
    /// Input parameters:
    ///  - from (Vector3)
    ///  - direction (Vector3)
    /// 
    /// Output parameters:
    ///  - from (Vector3)
    ///  - direction (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("DrawRay", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawRay()\r\n\r\nInput parameters:\r\n - from (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - from (Vector3)\r\n - direction (Vector3)\r\n")]
    public class GizmosDrawRayDo1 : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        public Variable fromIn = new Variable(VariableType.Input, "from");

        /// <summary>
        /// Each argument has an input and an output twin; the outputs mirror the inputs only after
        /// In has run at least once.
        /// </summary>
        public Variable fromOut = new Variable(VariableType.Output, "from");

        public Variable directionIn = new Variable(VariableType.Input, "direction");

        public Variable directionOut = new Variable(VariableType.Output, "direction");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Unlike the Ray overload, direction is not normalized. From (1,0,0) with direction
			// (0,3,0) draws to (1,3,0), a segment of length 3, while a zero direction draws
			// nothing visible.
			UnityEngine.Gizmos.DrawRay(
				(UnityEngine.Vector3)fromIn.Value,
				(UnityEngine.Vector3)directionIn.Value);

			// Both outputs are set before ActivateTrigger, so blocks run by the trigger see this
			// call's values rather than those left from an earlier run.
			fromOut.Value = fromIn.Value;

			directionOut.Value = directionIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawLine [UnityEngine/Gizmos] Gizmos-DrawLine (public static void DrawLine (Vector3 from, Vector3 to) )

    /// <summary>
    /// Gizmos.DrawLine()
    /// 
    /// Input parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    /// 
    /// Output parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("DrawLine", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawLine()\r\n\r\nInput parameters:\r\n - from (Vector3)\r\n - to (Vector3)\r\n\r\nOutput parameters:\r\n - from (Vector3)\r\n - to (Vector3)\r\n")]
    public class GizmosDrawLineDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        public Variable fromIn = new Variable(VariableType.Input, "from");

        /// <summary>
        /// Mirrors fromIn once In has drawn; until then it holds whatever it was initialized with.
        /// </summary>
        public Variable fromOut = new Variable(VariableType.Output, "from");

        public Variable toIn = new Variable(VariableType.Input, "to");

        public Variable toOut = new Variable(VariableType.Output, "to");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Draws the segment between two absolute points. Both points are transformed by the
			// current Gizmos.matrix, and the segment uses Gizmos.color as it stands at this
			// moment.
			UnityEngine.Gizmos.DrawLine(
				(UnityEngine.Vector3)fromIn.Value,
				(UnityEngine.Vector3)toIn.Value);

			// Pass-through copies come after the draw and before any trigger, the same order as in
			// the other Do blocks.
			fromOut.Value = fromIn.Value;

			toOut.Value = toIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawWireSphere [UnityEngine/Gizmos] Gizmos-DrawWireSphere (public static void DrawWireSphere (Vector3 center, System.Single radius) )

    /// <summary>
    /// Gizmos.DrawWireSphere()
    /// 
    /// Input parameters:
    ///  - center (Vector3)
    ///  - radius (Single)
    /// 
    /// Output parameters:
    ///  - center (Vector3)
    ///  - radius (Single)
    /// </summary>
    [VisualLogicBlockAttribute("DrawWireSphere", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawWireSphere()\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - radius (Single)\r\n")]
    public class GizmosDrawWireSphereDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerIn = new Variable(VariableType.Input, "center");

        /// <summary>
        /// Set from centerIn after the draw, so it is available to blocks run from the trigger.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerOut = new Variable(VariableType.Output, "center");

        /// <summary>
        /// Radius travels as a Single. The cast in In unboxes it, so an input holding an int or a
        /// double fails the cast instead of being converted.
        /// </summary>
        public Variable radiusIn = new Variable(VariableType.Input, "radius");

        public Variable radiusOut = new Variable(VariableType.Output, "radius");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Draws an outline only. The radius is measured in the space of Gizmos.matrix, so
			// under a matrix with uniform scale 2 a radius of 1 covers 2 world units.
			UnityEngine.Gizmos.DrawWireSphere(
				(UnityEngine.Vector3)centerIn.Value,
				(System.Single)radiusIn.Value);
			centerOut.Value = centerIn.Value;

			radiusOut.Value = radiusIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawSphere [UnityEngine/Gizmos] Gizmos-DrawSphere (public static void DrawSphere (Vector3 center, System.Single radius) )

    /// <summary>
    /// Gizmos.DrawSphere()
    /// 
    /// Input parameters:
    ///  - center (Vector3)
    ///  - radius (Single)
    /// 
    /// Output parameters:
    ///  - center (Vector3)
    ///  - radius (Single)
    /// </summary>
    [VisualLogicBlockAttribute("DrawSphere", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawSphere()\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - radius (Single)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - radius (Single)\r\n")]
    public class GizmosDrawSphereDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerIn = new Variable(VariableType.Input, "center");

        /// <summary>
        /// Set from centerIn after the draw, ready for blocks wired to the trigger.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerOut = new Variable(VariableType.Output, "center");

        /// <summary>
        /// Must hold a Single for the cast in In; a boxed int such as 1 throws rather than becoming
        /// 1f.
        /// </summary>
        public Variable radiusIn = new Variable(VariableType.Input, "radius");

        public Variable radiusOut = new Variable(VariableType.Output, "radius");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Solid counterpart of DrawWireSphere with the same inputs. It is filled with
			// Gizmos.color, so an alpha below 1 in that color leaves objects behind it visible.
			UnityEngine.Gizmos.DrawSphere(
				(UnityEngine.Vector3)centerIn.Value,
				(System.Single)radiusIn.Value);
			centerOut.Value = centerIn.Value;

			radiusOut.Value = radiusIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawWireCube [UnityEngine/Gizmos] Gizmos-DrawWireCube (public static void DrawWireCube (Vector3 center, Vector3 size) )

    /// <summary>
    /// Gizmos.DrawWireCube()
    /// 
    /// Input parameters:
    ///  - center (Vector3)
    ///  - size (Vector3)
    /// 
    /// Output parameters:
    ///  - center (Vector3)
    ///  - size (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("DrawWireCube", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawWireCube()\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n")]
    public class GizmosDrawWireCubeDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerIn = new Variable(VariableType.Input, "center");

        /// <summary>
        /// Mirrors centerIn after the draw for downstream blocks.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerOut = new Variable(VariableType.Output, "center");

        /// <summary>
        /// Full box dimensions per axis, not half extents.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "size")]
        public Variable sizeIn = new Variable(VariableType.Input, "size");

        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "size")]
        public Variable sizeOut = new Variable(VariableType.Output, "size");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// For example, center (0,0,0) with size (2,4,2) spans -1 to 1 on x and z and -2 to 2
			// on y. The box is axis-aligned in the space of Gizmos.matrix, so any rotation must
			// come from that matrix.
			UnityEngine.Gizmos.DrawWireCube(
				(UnityEngine.Vector3)centerIn.Value,
				(UnityEngine.Vector3)sizeIn.Value);
			// Outputs are written only when the draw returns without throwing.
			centerOut.Value = centerIn.Value;

			sizeOut.Value = sizeIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawCube [UnityEngine/Gizmos] Gizmos-DrawCube (public static void DrawCube (Vector3 center, Vector3 size) )

    /// <summary>
    /// Gizmos.DrawCube()
    /// 
    /// Input parameters:
    ///  - center (Vector3)
    ///  - size (Vector3)
    /// 
    /// Output parameters:
    ///  - center (Vector3)
    ///  - size (Vector3)
    /// </summary>
    [VisualLogicBlockAttribute("DrawCube", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawCube()\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - size (Vector3)\r\n")]
    public class GizmosDrawCubeDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerIn = new Variable(VariableType.Input, "center");

        /// <summary>
        /// Mirrors centerIn after the draw for downstream blocks.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerOut = new Variable(VariableType.Output, "center");

        /// <summary>
        /// Full edge lengths per axis, handled the same way as in DrawWireCube.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "size")]
        public Variable sizeIn = new Variable(VariableType.Input, "size");

        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "size")]
        public Variable sizeOut = new Variable(VariableType.Output, "size");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Same box math as the wire version, but filled with Gizmos.color.
			UnityEngine.Gizmos.DrawCube(
				(UnityEngine.Vector3)centerIn.Value,
				(UnityEngine.Vector3)sizeIn.Value);
			// Outputs are copied after the draw, in the same order as in the other Do blocks.
			centerOut.Value = centerIn.Value;

			sizeOut.Value = sizeIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

    #region DrawIcon [UnityEngine/Gizmos] Gizmos-DrawIcon (public static void DrawIcon (Vector3 center, System.String name, System.Boolean allowScaling) )

    /// <summary>
    /// Gizmos.DrawIcon()
    /// 
    /// Input parameters:
    ///  - center (Vector3)
    ///  - name (String)
    ///  - allowScaling (Boolean)
    /// 
    /// Output parameters:
    ///  - center (Vector3)
    ///  - name (String)
    ///  - allowScaling (Boolean)
    /// </summary>
    [VisualLogicBlockAttribute("DrawIcon", "UnityEngine/Gizmos", ParentName = "Gizmos Do")]
    [VisualLogicBlockDescription("Gizmos.DrawIcon()\r\n\r\nInput parameters:\r\n - center (Vector3)\r\n - name (String)\r\n - allowScaling (Boolean)\r\n\r\nOutput parameters:\r\n - center (Vector3)\r\n - name (String)\r\n - allowScaling (Boolean)\r\n")]
    public class GizmosDrawIconDo : LogicBlock
    { 

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Input, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerIn = new Variable(VariableType.Input, "center");

        [Parameter(VariableType.Output, typeof(UnityEngine.Vector3), Name = "center")]
        public Variable centerOut = new Variable(VariableType.Output, "center");

        /// <summary>
        /// A null name passes the cast as null, while any non-string value throws
        /// InvalidCastException there.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "name")]
        public Variable nameIn = new Variable(VariableType.Input, "name");

        [Parameter(VariableType.Output, typeof(System.String), Name = "name")]
        public Variable nameOut = new Variable(VariableType.Output, "name");

        /// <summary>
        /// Must hold a Boolean for the cast in In; when true, Unity scales the icon with the camera
        /// distance.
        /// </summary>
        public Variable allowScalingIn = new Variable(VariableType.Input, "allowScaling");

        public Variable allowScalingOut = new Variable(VariableType.Output, "allowScaling");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit"); 
        }

		[EntryTrigger]
		public void In()
		{
			// Arguments are cast left to right before the call, so the first bad one throws, and
			// neither the outputs nor the triggers are updated.
			UnityEngine.Gizmos.DrawIcon(
				(UnityEngine.Vector3)centerIn.Value,
				(System.String)nameIn.Value,
				(System.Boolean)allowScalingIn.Value);
			// All three outputs mirror their inputs, so the name and scaling flag can feed further
			// blocks unchanged.
			centerOut.Value = centerIn.Value;

			nameOut.Value = nameIn.Value;

			allowScalingOut.Value = allowScalingIn.Value;

			// Fired last so that every pass-through output is already set.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
    }
    #endregion

}
