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
    ///  
    /// Output parameters:
    ///  - ray (Ray)
    ///  - radius (Single)
    ///  - hitInfo (RaycastHit)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo7 : LogicBlock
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
	    /// True when the unbounded sweep along the ray hits a collider.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Adds TRUE and FALSE exits for hit and miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Filled by SphereCast. It is meaningful only when the result is true.
            RaycastHit hitInfo;
            // Without distance or mask the sweep is unlimited and tests Unity's default raycast
            // layers.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (Single)radiusIn.Value, out hitInfo);
            // Inputs are forwarded after the cast.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            hitInfoOut.Value = hitInfo;
            // Branches on the stored result so the trigger matches the output.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
