using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Physics.CapsuleCast()
    /// 
    /// Input parameters:
    ///  - point1 (Vector3)
    ///  - point2 (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - distance (Single)
    ///  - layerMask (Int32)
    ///  
    /// Output parameters:
    ///  - point1 (Vector3)
    ///  - point2 (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - hitInfo (RaycastHit)
    ///  - distance (Single)
    ///  - layerMask (Int32)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("CapsuleCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription(@"Physics.CapsuleCast()

Input parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - point1 (Vector3)
 - point2 (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
	public class PhysicsCapsuleCastDo5 : LogicBlock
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
	    /// Written by In() on every entry. It is true only when the swept capsule touched a
	    /// collider, and it picks which output trigger fires.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Registers the TRUE and FALSE exits this block can fire, so graphs can wire to each
        /// outcome separately.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Unity fills this out parameter on every call. When nothing is hit it holds default
            // values, so only read it downstream on the true branch.
            RaycastHit hitInfo;
            // Each cast unboxes the stored object, so the value must already be exactly that type.
            // A boxed int in radiusIn throws InvalidCastException instead of converting. layerMask
            // is a bit field of layers: layers 0 and 8 give 1 | 256 = 257.
            result.Value = Physics.CapsuleCast((Vector3)point1In.Value, (Vector3)point2In.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo, (Single)distanceIn.Value, (Int32)layerMaskIn.Value);
            // Inputs are echoed to outputs after the cast, so downstream nodes see the exact
            // values that produced this result.
            point1Out.Value = point1In.Value;
            point2Out.Value = point2In.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // Branches on the result just stored, so the trigger fired always matches the result
            // output.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
