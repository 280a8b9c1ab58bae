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
    ///  - distance (Single)
    ///  
    /// Output parameters:
    ///  - point1 (Vector3)
    ///  - point2 (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - distance (Single)
    ///  - result (RaycastHit[])
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.CapsuleCastAll()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
    [VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsCapsuleCastAllDo1 : LogicBlock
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
        /// Variable of Single
        /// </summary>
        public Variable distanceIn;

        /// <summary>
        /// Variable of Single
        /// </summary>
        public Variable distanceOut;

	    /// <summary>
	    /// Holds the hits array from the last cast. It is empty when nothing was hit, and the order
	    /// is not by distance.
	    /// </summary>
	    public Variable result;
        #endregion

        /// <summary>
        /// Exposes only an Exit trigger. Check the array length to tell hit from miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // No layer mask is passed, so Unity tests its default raycast layers. Every collider
            // along distance is collected.
            result.Value = Physics.CapsuleCastAll((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, (Single)distanceIn.Value);
            // Inputs are forwarded after the cast.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            // The exit fires before custom triggers, so both see the new result.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Enables the custom triggers invoked at the end of In().
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
