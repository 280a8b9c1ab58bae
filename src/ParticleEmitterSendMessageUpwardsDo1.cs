/*
 * Calls a named method with one argument on the scripts of a ParticleEmitter's GameObject and its
 * ancestors through SendMessageUpwards. In sends a missing emitter to Error with a message.
 * Otherwise it makes the call, copies methodName and value to their outputs, passes the emitter on
 * in result and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"ParticleEmitter.SendMessageUpwards()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleEmitter", ParentName = "[Inherited] ParticleEmitter Do")]
    [Obsolete]
    public class ParticleEmitterSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(object), Name = "value")]
        public Variable valueOut;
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
            // null, and each takes the Error path.
            UnityEngine.ParticleEmitter objClass = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if (objClass == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Without an options argument Unity uses SendMessageOptions.RequireReceiver. A
            // methodName that no script on the chain defines makes Unity log an error, and the
            // block still fires its success trigger.
            objClass.SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // The call returns nothing, so result carries the emitter instance forward.
            result.Value = objClass;
            ActivateTrigger();
        }
    }
}
