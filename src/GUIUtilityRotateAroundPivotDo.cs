/*
 * Rotates later GUI drawing by angleIn degrees around pivotPointIn through
 * GUIUtility.RotateAroundPivot, which changes GUI.matrix. It then copies both inputs to their
 * outputs and activates the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GUIUtility.RotateAroundPivot()
    /// 
    /// Input parameters:
    ///  - angle (Single)
    ///  - pivotPoint (Vector2)
    /// 
    /// Output parameters:
    ///  - angle (Single)
    ///  - pivotPoint (Vector2)
    /// </summary>
    [VisualLogicBlock("RotateAroundPivot", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.RotateAroundPivot()

Input parameters:
 - angle (Single)
 - pivotPoint (Vector2)

Output parameters:
 - angle (Single)
 - pivotPoint (Vector2)
")]
    public class GUIUtilityRotateAroundPivotDo : LogicBlock
    {
        /// <summary>
        /// Angle in degrees, cast to Single for the call; the pivot below is cast to Vector2.
        /// </summary>
        public Variable angleIn;
        public Variable angleOut;
        
        public Variable pivotPointIn;
        public Variable pivotPointOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: angle 90 with pivot (100, 100) turns GUI drawn after this call a quarter turn
        /// about that point, leaving the pivot itself in place. Each call composes onto the current
        /// GUI matrix.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GUIUtility.RotateAroundPivot((Single)this.angleIn.Value, (Vector2)this.pivotPointIn.Value);
            this.angleOut.Value = this.angleIn.Value;
            this.pivotPointOut.Value = this.pivotPointIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
