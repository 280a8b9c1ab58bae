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
    ///  
    /// Output parameters:
    ///  - origin (Vector3)
    ///  - radius (Single)
    ///  - direction (Vector3)
    ///  - hitInfo (RaycastHit)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlockDescription(@"Physics.SphereCast()

Input parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)

Output parameters:
 - origin (Vector3)
 - radius (Single)
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    [VisualLogicBlock("SphereCast", "UnityEngine/Physics", ParentName = "Physics Do")]
	public class PhysicsSphereCastDo1 : LogicBlock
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
	    /// Set on each In(). It is true only when the unbounded sweep hits a collider.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
	    public Variable result;
        #endregion

        /// <summary>
        /// Exposes TRUE and FALSE exits for hit and miss.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Receives hit details from SphereCast. After a miss its contents are defaults and
            // should not be used.
            RaycastHit hitInfo;
            // No distance or mask is passed, so Unity sweeps an infinite distance against its
            // default raycast layers. Distant colliders can still report a hit.
            result.Value = Physics.SphereCast((Vector3)originIn.Value, (Single)radiusIn.Value, (Vector3)directionIn.Value, out hitInfo);
            // Inputs are forwarded unchanged after the cast for downstream use.
            originOut.Value = originIn.Value;
            radiusOut.Value = radiusIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            // The branch follows the stored result, so the trigger and the output stay consistent.
            if ((Boolean)result.Value)
            	ActivateTrigger();
            else
            	ActivateTrigger("FALSE");
        }
    }
}
