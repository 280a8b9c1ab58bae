/*
 * Fetches the instance ID of a SkinnedCloth given through an input variable and publishes it as an
 * Int32 output. In sends a missing or destroyed instance to the Error trigger with a message.
 * Otherwise it stores the ID in result and fires the unnamed trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

// Generated Class
// Namespace: UnityEngine
// Class name: SkinnedCloth 
// Method: GetInstanceID() : Int32
// Parameters: 0
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"SkinnedCloth.GetInstanceID()

Input parameters:
 - SkinnedCloth Instance (SkinnedCloth)

Output parameters:
 - result (Int32)
")]
    [VisualLogicBlockAttribute("GetInstanceID","UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Do")]
    [Obsolete]
    public class SkinnedClothGetInstanceIDDo : LogicBlock
    {

        public Variable SkinnedClothIn;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")] public Variable errorMessage;
        [Parameter(VariableType.Out, typeof(System.Int32), Name="result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() 
        {
            var instance = SkinnedClothIn.Value as SkinnedCloth;
            if (instance == null) 
            {
                errorMessage.Value = "SkinnedCloth Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // paramters init
            result.Value = instance.GetInstanceID();

            ActivateTrigger();
        }
    }
}
