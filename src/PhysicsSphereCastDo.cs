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
    ///  
    /// Output parameters:
    ///  - origin (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - hitInfo (RaycastHit)
    ///  - distance (Single)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
	public class PhysicsSphereCastDo : LogicBlock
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
	    /// Holds whether the sphere sweep hit anything on the last In() call. It decides which
	    /// trigger fires.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Declares the TRUE and FALSE exits so designers can branch on hit or miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Always assigned by SphereCast. On a miss its fields are defaults, so read it only on
            // the true branch.
            RaycastHit hitInfo;
            // This overload has no layer mask, so Unity tests against its default raycast layers.
            // Values are unboxed, so each input must hold exactly its listed type or an
            // InvalidCastException is thrown.
            result.Value = Physics.SphereCast((Vector3)originIn.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo, (Single)distanceIn.Value);
            // Pass-through copies go out after the cast so chained nodes can reuse these inputs.
            originOut.Value = originIn.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            // Reads back the result just written, so the fired trigger always agrees with the
            // result output.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
