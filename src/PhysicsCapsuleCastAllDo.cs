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
    ///  - layermask (Int32)
    ///  
    /// Output parameters:
    ///  - point1 (Vector3)
    ///  - point2 (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - distance (Single)
    ///  - layermask (Int32)
    ///  - result (RaycastHit[])
    /// </summary>
    [VisualLogicBlock("CapsuleCastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription(@"Physics.CapsuleCastAll()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layermask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layermask (Int32)
 - result (RaycastHit[])
")]
	public class PhysicsCapsuleCastAllDo : LogicBlock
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
        /// Variable of Int32
        /// </summary>
        public Variable layermaskIn;

        /// <summary>
        /// Variable of Int32
        /// </summary>
        public Variable layermaskOut;

	    /// <summary>
	    /// Receives the RaycastHit[] from CapsuleCastAll. It is an empty array when nothing is hit,
	    /// and Unity does not sort the hits by distance.
	    /// </summary>
	    public Variable result;
        #endregion

        /// <summary>
        /// This block has a single Exit path and no hit/miss branch. Downstream logic should
        /// inspect the array length.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Every collider along the sweep is returned, not just the first. layermask bits
            // select layers, so 1 | 256 = 257 tests layers 0 and 8.
            result.Value = Physics.CapsuleCastAll((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, (Single)distanceIn.Value, (Int32)layermaskIn.Value);
            // Inputs are forwarded after the cast so chained blocks see the values used.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layermaskOut.Value = layermaskIn.Value;
            // Fires the exit first, then any custom triggers attached to the block.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true enables the custom triggers fired at the end of In().
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
