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
    ///  
    /// Output parameters:
    ///  - ray (Ray)
    ///  - radius (Single)
    ///  - hitInfo (RaycastHit)
    ///  - distance (Single)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - ray (Ray)
 - radius (Single)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - radius (Single)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo6 : LogicBlock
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
	    /// True when the sphere swept along the ray hits something within distance.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Registers TRUE and FALSE exits for the branch below.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Always written by the cast. Its fields are defaults after a miss.
            RaycastHit hitInfo;
            // No layer mask is passed, so Unity uses its default raycast layers.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (Single)radiusIn.Value, out hitInfo, (Single)distanceIn.Value);
            // Inputs and hit data are exposed after the cast for downstream nodes.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            // The fired trigger follows the stored result.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
