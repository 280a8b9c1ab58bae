/*
 * Exposes the obsolete guiText (GUIText) property of a Rigidbody as a block output. The Rigidbody
 * arrives through RigidbodyIn, and In checks it. On success it stores the GUIText in guitextOut
 * and activates the trigger. On failure it stores "Rigidbody is NULL" in errorMessage, activates
 * "Error" and returns early.
 */
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;


    [VisualLogicBlockAttribute("guiText", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Get")]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of Rigidbody")]
    public class RigidbodyguiTextGet : LogicBlock
    {
        public Variable RigidbodyIn;

        [Parameter(VariableType.Mapped, typeof(GUIText) , Name="guiText")]
        public Variable guitextOut;

        [Parameter(VariableType.Mapped, typeof(string) , Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            ;
            Rigidbody p0;
            bool p1;

            p0 = RigidbodyIn.Value as Rigidbody;
    


            p1 = p0 != null;
            if (p1 == false)
            {
                errorMessage.Value = "Rigidbody is NULL";
                ActivateTrigger("Error");
                return;
            }
  
  
            if (p1 == true)
            {
                // Reached only when p1 is true, because the false case has already returned.
                guitextOut.Value = (GUIText)p0.guiText;
                ActivateTrigger();
    
            }
  
        }
    }
}
