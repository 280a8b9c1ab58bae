using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Physics.CapsuleCastAll()
    /// 
    /// Input parameters:
    ///  - point1 (Vector3)
    ///  - point2 (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  
    /// Output parameters:
    ///  - point1 (Vector3)
    ///  - point2 (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - result (RaycastHit[])
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.CapsuleCastAll()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - result (RaycastHit[])
")]
    [VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsCapsuleCastAllDo2 : LogicBlock
	{
        #region  Public Variables

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable point1In;

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable point1Out;

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable point2In;

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable point2Out;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable radiusIn;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable radiusOut;

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable directionIn;

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable directionOut;

	    /// <summary>
	    /// Array of all hits from the last call. It is empty on a miss and unsorted.
	    /// </summary>
	    public Variable result;
        #endregion

        /// <summary>
        /// Only an Exit trigger is registered. Branch on the array length downstream.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Without distance or mask the sweep is unlimited over Unity's default raycast layers,
            // so large scenes can return many hits.
            result.Value = Physics.CapsuleCastAll((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value);
            // Inputs are passed through after the cast.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            // Fires the exit, then the custom triggers, once the outputs are set.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true turns on the custom triggers used in In().
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
