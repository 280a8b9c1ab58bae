/*
 * Two visual-logic blocks read and write the flare asset on a LensFlare component. Each one casts
 * its input to LensFlare and sends a null or wrong-typed input to the Error trigger with a
 * message. Otherwise it does its property access and fires the no-argument trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("flare", "UnityEngine/LensFlare", ParentName = "LensFlare Get")]
    [VisualLogicBlockDescription (@"Return flare (Flare) property of LensFlare")]
    public class LensFlareflareGet : LogicBlock
    {
        public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable flareOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var isTrue = true;
            
            // The as-cast gives null both when the input is empty and when it holds some other
            // type, so both cases reach the Error branch.
            var lensFlare = LensFlareIn.Value as LensFlare;
            
            var isNull = lensFlare != null;

            if (! isNull)
            {
                errorMessage.Value = "LensFlare is NULL";
                ActivateTrigger("Error");
                return;
            }

            // This is reached only when the cast succeeded, since the branch above returns
            // otherwise.
            if (isNull == isTrue)
            {
                flareOut.Value = lensFlare.flare;
                ActivateTrigger();
            }
        }
    }
    [VisualLogicBlock("flare", "UnityEngine/LensFlare", ParentName = "LensFlare Set")]
    [VisualLogicBlockDescription (@"Sets flare (Flare) property of LensFlare")]
    public class LensFlareflareSet : LogicBlock
    {
        public Variable LensFlareIn;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public Variable flareIn;

        public Variable LensFlareOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var isTrue = true;
            
            var lensFlare = LensFlareIn.Value as LensFlare;
            
            var isNull = lensFlare != null;

            if (! isNull)
            {
                errorMessage.Value = "LensFlare is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (isNull == isTrue)
            {
                // LensFlare is a component, so this assignment changes the shared component
                // itself. Passing it on lets later blocks keep working on that same component.
                lensFlare.flare = (Flare) flareIn.Value;
                LensFlareOut.Value = lensFlare;
                ActivateTrigger();
            }
        }
    }
}
