/*
 * Converts screenPointIn from screen space to GUI space with GUIUtility.ScreenToGUIPoint and
 * stores the converted point in result. It also copies the unconverted input to screenPointOut,
 * then activates the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GUIUtility.ScreenToGUIPoint()
    /// 
    /// Input parameters:
    ///  - screenPoint (Vector2)
    /// 
    /// Output parameters:
    ///  - screenPoint (Vector2)
    ///  - result (Vector2)
    /// </summary>
    [VisualLogicBlock("ScreenToGUIPoint", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.ScreenToGUIPoint()

Input parameters:
 - screenPoint (Vector2)

Output parameters:
 - screenPoint (Vector2)
 - result (Vector2)
")]
    public class GUIUtilityScreenToGUIPointDo : LogicBlock
    {
        /// <summary>
        /// screenPointOut carries the input as given; only result holds the converted point.
        /// </summary>
        public Variable screenPointIn;
        public Variable screenPointOut;
        
        [Parameter(VariableType.Out, typeof(Vector2), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// result is written before the pass-through and the triggers. This block does the reverse
        /// conversion of the GUIToScreenPoint block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            this.result.Value = GUIUtility.ScreenToGUIPoint((Vector2)this.screenPointIn.Value);
            this.screenPointOut.Value = this.screenPointIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
