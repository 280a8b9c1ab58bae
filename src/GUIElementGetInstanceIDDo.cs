/*
 * Exposes GUIElement.GetInstanceID as a visual logic block: In() reads the element, reports a
 * missing one through the Error trigger, and otherwise writes its integer instance ID to result
 * before firing the parameterless trigger.
 */
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/GUIElement", ParentName = "[Inherited] GUIElement Do"),
     Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"GUIElement.GetInstanceID()

Input parameters:
 - GUIElement Instance (GUIElement)

Output parameters:
 - result (Int32)
")]
    [System.ObsoleteAttribute]
    public class GUIElementGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        #region Parameters
        public Obvobex.Elrivik.Runtime.Variable GUIElementIn;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(int), Name = "result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");

        }

        #region State methods

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // An empty or wrongly typed input becomes null through the as cast and takes the error
            // branch.
            var _GUIElement = GUIElementIn.Value as GUIElement;

            if (_GUIElement == null)
            {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unity's instance ID identifies this object within the running session, so equal
            // results mean the same object; the value is not stable across sessions.
            result.Value = _GUIElement.GetInstanceID();

            ActivateTrigger();
        }

        #endregion
    }
}
