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
    ///  - hitInfo (RaycastHit)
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
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo8 : LogicBlock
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
        /// Variable of RaycastHit
        /// </summary>
        public Variable hitInfoOut;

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
	    /// True only for a hit within distance on a layer enabled in layerMask.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Registers the TRUE and FALSE exits.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Receives hit details. After a miss it holds defaults only.
            RaycastHit hitInfo;
            // All inputs are unboxed, so each must hold exactly its listed type. A layerMask of 0
            // selects no layers and always misses.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (Single)radiusIn.Value, out hitInfo, (Single)distanceIn.Value, (Int32)layerMaskIn.Value);
            // Echoes the inputs after the cast for downstream use.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // The branch reads the freshly stored result, so the trigger and the output agree.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
