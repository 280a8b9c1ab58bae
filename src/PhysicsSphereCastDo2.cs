using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Physics.SphereCast()
    /// 
    /// Input parameters:
    ///  - origin (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - distance (Single)
    ///  - layerMask (Int32)
    ///  
    /// Output parameters:
    ///  - origin (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - hitInfo (RaycastHit)
    ///  - distance (Single)
    ///  - layerMask (Int32)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)
 - layerMask (Int32)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - layerMask (Int32)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo2 : LogicBlock
	{
        #region  Public Variables

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable originIn;

        /// <summary>
        /// Variable of Vector3
        /// </summary>
        public Variable originOut;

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
	    /// True only when the sweep hits a collider on a selected layer within distance.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Registers the TRUE and FALSE exits used by the branch in In().
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Filled by the cast. It holds meaningful data only when the result is true.
            RaycastHit hitInfo;
            // layerMask is a bit field. A value of 0 selects no layers, so the cast always reports
            // a miss. Inputs are unboxed, so types must match exactly.
            result.Value = Physics.SphereCast((Vector3)originIn.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo, (Single)distanceIn.Value, (Int32)layerMaskIn.Value);
            // Echoes the inputs after the cast so downstream blocks see the values actually used.
            originOut.Value = originIn.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            // Branches on the freshly stored result so the trigger matches the output.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
