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
 - distance (Single)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo3 : LogicBlock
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
	    /// True when a sphere swept along the ray hits something within distance.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Adds TRUE and FALSE exits for the two outcomes.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // The sweep starts at the ray origin and follows the ray direction. This overload
            // returns no hit details, only whether one occurred.
            result.Value = Physics.SphereCast((Ray)rayIn.Value, (Single)radiusIn.Value, (Single)distanceIn.Value);
            // Inputs are forwarded after the cast for reuse downstream.
            rayOut.Value = rayIn.Value;
            radiusOut.Value = radiusIn.Value;
            distanceOut.Value = distanceIn.Value;
            // Uses the stored result so the trigger fired matches the output value.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
