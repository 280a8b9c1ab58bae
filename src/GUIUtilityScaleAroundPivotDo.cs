/*
 * Scales later GUI drawing by scaleIn around pivotPointIn through GUIUtility.ScaleAroundPivot,
 * which changes GUI.matrix. It then copies both inputs to their outputs and activates the exit and
 * custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GUIUtility.ScaleAroundPivot()
    /// 
    /// Input parameters:
    ///  - scale (Vector2)
    ///  - pivotPoint (Vector2)
    /// 
    /// Output parameters:
    ///  - scale (Vector2)
    ///  - pivotPoint (Vector2)
    /// </summary>
    [VisualLogicBlock("ScaleAroundPivot", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.ScaleAroundPivot()

Input parameters:
 - scale (Vector2)
 - pivotPoint (Vector2)

Output parameters:
 - scale (Vector2)
 - pivotPoint (Vector2)
")]
    public class GUIUtilityScaleAroundPivotDo : LogicBlock
    {
        /// <summary>
        /// Per-axis scale factors, cast to Vector2 for the call.
        /// </summary>
        public Variable scaleIn;
        public Variable scaleOut;
        
        public Variable pivotPointIn;
        public Variable pivotPointOut;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// Example: scale (2, 2) about pivot (50, 50) moves the point (60, 50) to 50 + (60 - 50) *
        /// 2 = 70 on x, so it is drawn at (70, 50), while the pivot stays fixed.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            GUIUtility.ScaleAroundPivot((Vector2)this.scaleIn.Value, (Vector2)this.pivotPointIn.Value);
            this.scaleOut.Value = this.scaleIn.Value;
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
