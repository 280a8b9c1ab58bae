using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Physics.SphereCast()
    /// 
    /// Input parameters:
    ///  - ray (Ray)
    ///  - radius (Single)
    ///  - distance (Single)
    ///  - layerMask (Int32)
    ///  
    /// Output parameters:
    ///  - ray (Ray)
    ///  - radius (Single)
    ///  - distance (Single)
    ///  - layerMask (Int32)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo5 : LogicBlock
	{
        #region  Public Variables

        /// <summary>
        /// Variable of Ray
        /// </summary>
        public Variable rayIn;

        /// <summary>
        /// Variable of Ray
        /// </summary>
        public Variable rayOut;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable radiusIn;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable radiusOut;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable distanceIn;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable distanceOut;

        /// <summary>
        /// Variable of Int32
        /// </summary>
        public Variable layerMaskIn;

        /// <summary>
        /// Variable of Int32
        /// </summary>
        public Variable layerMaskOut;

	    /// <summary>
	    /// True only for a hit within distance on a layer set in layerMask.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Declares TRUE and FALSE exits for hit and miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Ray origin and direction define the sweep. layerMask bits pick layers, so 1 | 256 =
            // 257 tests layers 0 and 8. Inputs must hold exactly these boxed types.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (Single)radiusIn.Value, (Single)distanceIn.Value, (Int32)layerMaskIn.Value);
            // Inputs are forwarded unchanged after the cast.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // Branches on the result just stored so the outputs stay consistent.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
