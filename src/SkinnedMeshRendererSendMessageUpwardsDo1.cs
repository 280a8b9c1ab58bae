/*
 * Exposes the two-argument SkinnedMeshRenderer.SendMessageUpwards as a visual logic block with
 * Exit and Error triggers. In reads the renderer, a method name and an argument value from input
 * variables. If no usable renderer is supplied, it writes the error message and fires Error.
 * Otherwise it sends the message up the hierarchy, copies both inputs to outputs, sets result to
 * the renderer and makes the parameterless trigger call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete, VisualLogicBlock("SendMessageUpwards", "UnityEngine/SkinnedMeshRenderer",
        ParentName="[Inherited] SkinnedMeshRenderer Do"),
    VisualLogicBlockDescription(
@"SkinnedMeshRenderer.SendMessageUpwards()

Input parameters:
 - SkinnedMeshRenderer Instance (SkinnedMeshRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class SkinnedMeshRendererSendMessageUpwardsDo1: LogicBlock
    {
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

				public Variable SkinnedMeshRendererIn; 
				[ Parameter( VariableType.Output, typeof( string ), Name = "Error Message" ) ]
				public Variable errorMessage;
				[ Parameter( VariableType.Input, typeof( System.String ), Name = "methodName" ) ]
				public Variable methodNameIn;
				[ Parameter( VariableType.Output, typeof( System.String ), Name = "methodName" ) ]
				public Variable methodNameOut;
				[ Parameter( VariableType.Input, typeof( System.Object ), Name = "value" ) ]
				public Variable valueIn;
				[ Parameter( VariableType.Output, typeof( System.Object ), Name = "value" ) ]
				public Variable valueOut;
				public Variable result; 
        [EntryTrigger]
        public void In()
        {
            UnityEngine.SkinnedMeshRenderer instance = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
						
            // 'as' and UnityEngine.Object's overloaded == send a missing value, a value of another
            // type and a destroyed renderer along this path.
            if (instance == null)
            {
                errorMessage.Value = "SkinnedMeshRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
                
				// No options argument is passed, so Unity applies its default of RequireReceiver.
				// If no MonoBehaviour on this GameObject or its ancestors has the named method,
				// Unity reports an error instead of staying silent.
				instance.SendMessageUpwards( ((System.String)methodNameIn.Value), ((System.Object)valueIn.Value) );
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// result holds the renderer itself, because the call is used only for its effect.
				result.Value = instance;
            ActivateTrigger();

        }
    }
}
