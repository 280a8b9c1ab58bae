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
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - result (Boolean)
")]
	public class PhysicsSphereCastDo4 : LogicBlock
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
	    /// True when the sphere swept along the ray hits any collider.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Registers TRUE and FALSE so the graph can branch on the outcome.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // No distance or mask is given, so Unity sweeps without limit over its default raycast
            // layers.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (Single)radiusIn.Value);
            // Passes the inputs through after the cast.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            // Follows the stored result so the trigger and the output agree.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
