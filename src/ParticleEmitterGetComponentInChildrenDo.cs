/*
 * Finds a component of a given Type on a ParticleEmitter's GameObject or its children. In sends a
 * missing emitter to the Error trigger with a message. Otherwise it stores the match in result,
 * copies t to tOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.GetComponentInChildren()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [Obsolete]
    public class ParticleEmitterGetComponentInChildrenDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast turns an empty input, a non-emitter value or a destroyed emitter into
            // null, and each of these routes to Error.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload checks the emitter's own GameObject and then its active children.
            // Unity returns null when nothing matches, which still counts as success here.
            result.Value = objClass.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
}
