/*
 * Converts guiPointIn from GUI space to screen space with GUIUtility.GUIToScreenPoint and stores
 * the converted point in result. It also copies the unconverted input to guiPointOut, then
 * activates the exit and custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    

    /// <summary>
    /// GUIUtility.GUIToScreenPoint()
    /// 
    /// Input parameters:
    ///  - guiPoint (Vector2)
    /// 
    /// Output parameters:
    ///  - guiPoint (Vector2)
    ///  - result (Vector2)
    /// </summary>
    [VisualLogicBlock("GUIToScreenPoint", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.GUIToScreenPoint()

Input parameters:
 - guiPoint (Vector2)

Output parameters:
 - guiPoint (Vector2)
 - result (Vector2)
")]
    public class GUIUtilityGUIToScreenPointDo : LogicBlock
    {
        /// <summary>
        /// guiPointOut always carries the input as given, never the converted point; the conversion
        /// goes to result.
        /// </summary>
        public Variable guiPointIn;
        public Variable guiPointOut;
        
        [Parameter(VariableType.Out, typeof(Vector2), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        /// <summary>
        /// result is written first, then the pass-through, so both are set before the triggers
        /// fire. The reverse conversion is the ScreenToGUIPoint block.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            this.result.Value = GUIUtility.GUIToScreenPoint((Vector2)this.guiPointIn.Value);
            this.guiPointOut.Value = this.guiPointIn.Value;
            this.ActivateTrigger();
            this.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
